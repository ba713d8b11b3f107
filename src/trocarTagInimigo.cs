/*
 * Retags the enemy as "morto" once its statusInimigo hp reaches zero or below.
 */
using UnityEngine;

public class trocarTagInimigo : MonoBehaviour {
    void Start() {

    }

    void Update() {
        if (GetComponent<statusInimigo>().hp <= 0) {
            gameObject.tag = "morto";
        }
    }
}
