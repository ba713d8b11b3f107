/*
 * Moves a Fogo-type attack with base power 40 to the right at 0.5 units per second. When it
 * touches an object tagged "enemy", it either damages that enemy through the formulaDano component
 * on the "dano" object or shows "Errou!" and keeps moving without a collider. Its damage uses the
 * special attack and special defense sums, with 75% hunger and sleep penalties like those in
 * ataqueDeAsa. It has no travel limit: within this class it is removed only on a hit or 6 seconds
 * after a miss.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class bolaDeFogo : MonoBehaviour {
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;

    private int mm;
    private float danoDoAtaque;
    private string tipoDoAtaque;
    private float posicaoX;
    private int precisao;
    public Text txtPrecisao;

    /// <summary>
    /// Seconds since a miss; it advances only while ligarCronometro is true.
    /// </summary>
    public float cronometro;
    public bool ligarCronometro;

    void Start()
    {
        dano = GameObject.FindWithTag("dano");

        tipoDoAtaque = "Fogo";
        danoDoAtaque = 40;
        precisao = 100;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
    }

    void Update()
    {
        // Speed times frame time keeps the movement at 0.5 units per second whatever the frame
        // rate; e.g. a 0.02 second frame moves it 0.01.
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;

        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);

        if (ligarCronometro == true) //Cronometro é ligado apenas quando o ataque acaba errando.
        {
            cronometro += Time.deltaTime;
            if (cronometro >= 2) //Fazendo o texto desaparecer após 2 segundos.
            {
                txtPrecisao.text = string.Empty;
            }
            if (cronometro >= 6) // Fazendo o ataque desaparecer após 6 segundos.
            {
                cronometro = 0;
                ligarCronometro = false;
                Destroy(gameObject);
            }
        }
    
    }

    /// <summary>
    /// Enemy-to-player damage, using the enemy's special attack against the player's special
    /// defense. That defense is cut to 75% when "penalidadeSono" for the selected creature is 1.
    /// </summary>
    void formulaDeDanoDoAtaqueInimigo()
    {
        status playerStatus = player.GetComponent<status>();
        if (PlayerPrefs.GetInt("penalidadeSono" + mm) == 1)
        {
            playerStatus.hp -=  dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaSpcAtq, player.GetComponent<status>().somaSpcDef * 0.75f, UnityEngine.Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(), player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
        }
        else
        {
            playerStatus.hp -= dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaSpcAtq, player.GetComponent<status>().somaSpcDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(), player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
        }
    }

    /// <summary>
    /// Player-to-enemy damage from the selected creature's saved level and special attack sum. When
    /// "penalidadeFome" is 1, that attack is cut to 75%, e.g. 100 becomes 75.
    /// </summary>
    void formulaDeDanoDoAtaqueMineMonster()
    {
        statusInimigo objInimigoStatus = objInimigo.GetComponent<statusInimigo>();
        if (PlayerPrefs.GetInt("penalidadeFome" + mm) == 1)
        {
            objInimigoStatus.hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, player.GetComponent<status>().somaSpcAtq * 0.75f, objInimigo.GetComponent<statusInimigo>().somaSpcDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
        }
        else
        {
            objInimigoStatus.hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, player.GetComponent<status>().somaSpcAtq, objInimigo.GetComponent<statusInimigo>().somaSpcDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
        }
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // The roll is 0 to 99, so accuracy 100 always hits.
            if (UnityEngine.Random.Range(0,100) < precisao) //Teste de precisão do ataque
            {
                // The field must hold the hit enemy before the damage method runs, because that
                // method reads it from objInimigo.
                objInimigo = colisor.gameObject;
                if (objInimigo.tag == "enemy")
                {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(gameObject);
                }   
            } else 
            {
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>(); //Caso o ataque erre
                txtPrecisao.text = "Errou!";
                // Starting the timer makes Update clear the label at 2 seconds and destroy the
                // attack at 6. Nothing else in this class starts it.
                ligarCronometro = true;
                Destroy(GetComponent<Collider2D>());//Destruição do collider do ataque para que não haja mais nenhuma colisão e o ataque continue se movimentando até desaparecer.
            }
        }
    }
}
