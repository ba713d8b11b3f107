/*
 * Stores this object's AudioSource on/off state in PlayerPrefs key "click" (0 off, 1 on), applying
 * it at Start and flipping both on each toggle.
 */
using UnityEngine;

public class desligarSom : MonoBehaviour
{
    void Start()
    {
        // A missing key reads as 0, so audio starts disabled; other values keep the scene setting.
        if(PlayerPrefs.GetInt("click") == 0)
        {
            GetComponent<AudioSource>().enabled = false;
        }
        else if (PlayerPrefs.GetInt("click") == 1)
        {
            GetComponent<AudioSource>().enabled = true;
        }
    }
    public void ligarDesligarSom()
    {
        if (GetComponent<AudioSource>().isActiveAndEnabled == true)
        {
            GetComponent<AudioSource>().enabled = false;
            PlayerPrefs.SetInt("click", 0);
        }
        else if (GetComponent<AudioSource>().isActiveAndEnabled == false)
        {
            GetComponent<AudioSource>().enabled = true;
            PlayerPrefs.SetInt("click", 1);
        }
    }
}
