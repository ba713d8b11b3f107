/*
 * Starts the AudioSource on the same object each time tocarAudioDoBotao is called.
 */
using UnityEngine;

public class audioBotao : MonoBehaviour {

    public void tocarAudioDoBotao() {
        GetComponent<AudioSource>().Play();
    }
}
