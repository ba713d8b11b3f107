/*
 * Shows a capture accessory for eight seconds once the enemy is defeated and a capture has been
 * tried. The value from getAcessorioUsado on the player's captura component picks the pair: 1
 * selects the basic accessory and particle system, 4 the perfect ones. ativarAcessorio shows the
 * accessory and starts a timer that Update advances. When the timer reaches 8 seconds, the
 * matching accessory and particles are hidden. The getters give other code the pair for the
 * current value.
 */
using UnityEngine;
using UnityEngine .SceneManagement;
using UnityEngine .UI;

public class ativarAcessorioDeCaptura : MonoBehaviour
{

    public GameObject player;
    public GameObject inimigo;
    public GameObject acessorioBasico;
    public GameObject acessorioPerfeito;
    public GameObject sistemaDeParticulasBasico;
    public GameObject sistemaDeParticulasPerfeito;

    /// <summary>
    /// Seconds since activation. It is never reset, so once it reaches 8 the cronometro &lt; 8f
    /// check makes every later activation do nothing.
    /// </summary>
    float cronometro;
    bool cronometroLigado;

    void Start()
    {
        player = GameObject.FindWithTag("player");
        cronometroLigado = false;
    }

    void Update()
    {

        if(cronometroLigado == true)
        {
            cronometro += Time.deltaTime;
            if(cronometro >= 8f)
            {
                if(player.GetComponentInParent<captura>().getAcessorioUsado() == 1)
                {
                    sistemaDeParticulasBasico.SetActive(false);
                    acessorioBasico.SetActive(false);
                }
                else if(player.GetComponentInParent<captura>().getAcessorioUsado() == 4)
                {
                    sistemaDeParticulasPerfeito.SetActive(false);
                    acessorioPerfeito.SetActive(false);
                }
                // Any value other than 1 or 4 hides nothing but still stops the timer.
                cronometroLigado = false;
            }
        }

    }

    public void ativarAcessorio()
    {
        
        // Requires the enemy hp to be at or below zero and a capture to have been tried.
        if(acessorioBasico.activeSelf == false && inimigo.GetComponent<statusInimigo>().hp <= 0 && player.GetComponentInParent<captura>().getJaTentou() == true && cronometro < 8f)
        {
            if (player.GetComponentInParent<captura>().getAcessorioUsado() == 1)
            {
                acessorioBasico.SetActive(true);
            }
            else if (player.GetComponentInParent<captura>().getAcessorioUsado() == 4)
            {
                acessorioPerfeito.SetActive(true);
            }
            cronometroLigado = true;
        }
        

    }

    /// <summary>
    /// Returns the perfect accessory only for value 4; 1 and every other value give the basic one.
    /// </summary>
    public GameObject getAcessorio()
    {
        if (player.GetComponentInParent<captura>().getAcessorioUsado() == 1)
        {
            return acessorioBasico;
        }
        else if (player.GetComponentInParent<captura>().getAcessorioUsado() == 4)
        {
            return acessorioPerfeito;
        }
        return acessorioBasico;
    }

    /// <summary>
    /// Makes the same choice as getAcessorio, for the particle systems.
    /// </summary>
    public GameObject getSistemaDeParticulas()
    {
        if (player.GetComponentInParent<captura>().getAcessorioUsado() == 1)
        {
            return sistemaDeParticulasBasico;
        }
        else if (player.GetComponentInParent<captura>().getAcessorioUsado() == 4)
        {
            return sistemaDeParticulasPerfeito;
        }
        return sistemaDeParticulasBasico;
    }
}
