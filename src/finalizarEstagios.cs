/*
 * Checks each frame whether to end the stage: at once when the timer runs out, or ten seconds
 * after the player's hp drops to zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class finalizarEstagios : MonoBehaviour
{

    public GameObject cronometro;
    public GameObject player;

    /// <summary>
    /// Seconds spent dead; it grows only while hp is at or below zero and is never reset here.
    /// </summary>
    private float tempoParaFinalizarAposMorte;

    // Use this for initialization
    void Start()
    {
        cronometro = GameObject.FindWithTag("cronometro");
        player = GameObject.FindWithTag("player");
    }

    // Update is called once per frame
    void Update()
    {
        finalizarEstagio();
    }

    private void finalizarEstagio()
    {
        // The timer is checked first, so running out of time takes priority over the death delay.
        if (cronometro.GetComponent<cronometro>().getTempoCronometro() <= 0)
        {
            cronometro.GetComponent<mudancaDeCenario>().sairDaArenaInfinityParaPontuacoes();
        }
        else if (player.GetComponent<status>().hp <= 0)
        {
            tempoParaFinalizarAposMorte += Time.deltaTime;
            if (tempoParaFinalizarAposMorte >= 10)
            {
                cronometro.GetComponent<mudancaDeCenario>().sairDaArenaInfinityParaPontuacoes();
            }
        }
    }
}
