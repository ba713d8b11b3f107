/*
 * Counts down ten minutes in the scene named arenaInfinity and shows what is left as MM:SS; each
 * frame it splits the time, displays it, then decrements it, and getTempoCronometro lets other
 * scripts end the stage at zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class cronometro : MonoBehaviour
{

    /// <summary>
    /// Remaining seconds; in any other scene it stays 0, so the text is never written there.
    /// </summary>
    private float tempoCronometro;
    private int minutos = 0;
    private int segundos = 0;
    private string nomeDoEstagio;
    public Text txtTempo;

    // Use this for initialization
    void Start()
    {
        nomeDoEstagio = SceneManager.GetActiveScene().name;
        definirCronometroInfinityArena(nomeDoEstagio);
    }

    // Update is called once per frame
    void Update()
    {
        // The text is written before the decrement, so the first frame shows the full 10:00.
        transformarSegundoEmMinuto();
        apresentarCronometro();
        correrCronometro();
    }

    void definirCronometroInfinityArena(string nomeDoEstagio)
    {
        if (nomeDoEstagio == "arenaInfinity")
            tempoCronometro = 600; //segundos (60 * 10)
    }

    void transformarSegundoEmMinuto()
    {
        if (tempoCronometro > 59)
        {
            // Example: 605.4 gives minutos 10 and segundos 5, shown as 10:05.
            minutos = (int)(tempoCronometro / 60);
            segundos = (int)(tempoCronometro - (minutos * 60));
        }
        else if (tempoCronometro > 0)
        {
            minutos = 0;
            segundos = (int)tempoCronometro;
        }
        else
        {
            minutos = 0;
            segundos = 0;
        }
    }

    void apresentarCronometro()
    {
        if (nomeDoEstagio == "arenaInfinity")
        {
            // Seconds under 10 get a leading zero; minutes always use two digits.
            if (minutos != 0 && segundos >= 10)
            {
                txtTempo.text = minutos.ToString("00") + ":" + segundos.ToString();
            }
            else if (minutos != 0 && segundos < 10)
            {
                txtTempo.text = minutos.ToString("00") + ":0" + segundos.ToString();
            }
            else if (minutos == 0 && segundos >= 10)
            {
                txtTempo.text = "00:" + segundos.ToString();
            }
            else
            {
                txtTempo.text = "00:0" + segundos.ToString();
            }
        }
    }

    void correrCronometro()
    {
        // The last step can take the time below zero; the split above then shows 00:00.
        if (tempoCronometro > 0)
            tempoCronometro -= 1 * Time.deltaTime;
    }

    public float getTempoCronometro()
    {
        return tempoCronometro;
    }
}
