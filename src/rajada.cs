/*
 * A projectile that moves toward positive x and, on touching an object tagged "enemy", either
 * damages it or shows a miss. On a hit it computes special damage through the formulaDano
 * component on the object tagged "dano", passing type "Voador", power 40 and both sides' types,
 * then destroys itself. On a miss it writes "Errou!" into the text tagged "precisao" and drops its
 * collider. A timer then clears the text after 2 seconds and destroys the projectile after 6.
 */
using UnityEngine;
using UnityEngine.UI;
using System .Collections;
using System .Collections .Generic;
using UnityEngine .SceneManagement;


public class rajada : MonoBehaviour
{

    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;

    int mm;

    float danoDoAtaque;
    string tipoDoAtaque;
    float posicaoX;
    float posicaoXAntigo;
    int precisao;

    public Text txtPrecisao;
    float cronometro;
    bool ligarCronometro;

    void Start()
    {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Voador";
        danoDoAtaque = 40f;
        precisao = 100;
        player = GameObject.FindWithTag("player");
        // The selected monster index is read once, at spawn, and the saved level and penalty keys
        // use it.
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        posicaoXAntigo = this.transform.position.x;
    }

    void Update()
    {
        // Moves 0.5 units per second whatever the frame rate, for example about 0.0083 units per
        // frame at 60 frames per second.
        posicaoX = (this.transform.position.x) + (0.5f * Time.deltaTime);
        this.transform.position = new Vector3(posicaoX, this.transform.position.y, this.transform.position.z);

        if (ligarCronometro == true)
        {
            cronometro += Time.deltaTime;

            // Between 2 and 6 seconds the text is cleared again each frame.
            if (cronometro >= 2f)
            {
                txtPrecisao.text = "";
            }

            if(cronometro >= 6f)
            {
                cronometro = 0f;
                ligarCronometro = false;
                Destroy(this.gameObject);
            }
        }
        
    }

    /// <summary>
    /// Computes the enemy's special attack on the player. A sleep penalty lowers the player's
    /// special defence to three quarters, and the enemy's types are passed as the attacker's, the
    /// player's as the defender's.
    /// </summary>
    void formulaDeDanoDoAtaqueInimigo()
    {
        //fórmula do dano 
        player.GetComponent<status>().hp = player.GetComponent<status>().hp - dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaSpcAtq,
                                                                                      PlayerPrefs.GetInt("penalidadeSono" + mm) == 1 ? player.GetComponent<status>().somaSpcDef * (3f / 4f) : player.GetComponent<status>().somaSpcDef, 
                                                                                      Random.Range(85, 100 + 1),
                                                                                      tipoDoAtaque,
                                                                                      objInimigo.GetComponent<statusInimigo>().getTipo1(),
                                                                                      objInimigo.GetComponent<statusInimigo>().getTipo2(),
                                                                                      player.GetComponent<status>().getTipo1(),
                                                                                      player.GetComponent<status>().getTipo2());
    }

    void formulaDeDanoDoAtaqueMineMonster()
    {
        // Computes the monster's special attack on the enemy, with a hunger penalty cutting
        // special attack to three quarters; the type pairs are passed in the reverse order of the
        // method above.
        objInimigo.GetComponent<statusInimigo>().hp = objInimigo.GetComponent<statusInimigo>().hp - dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque,
                                                                                    PlayerPrefs.GetInt("penalidadeFome" + mm) == 1 ? player.GetComponent<status>().somaSpcAtq * (3f / 4f) : player.GetComponent<status>().somaSpcAtq,
                                                                                    objInimigo.GetComponent<statusInimigo>().somaSpcDef,
                                                                                      Random.Range(85, 100 + 1),
                                                                                      tipoDoAtaque,
                                                                                      player.GetComponent<status>().getTipo1(),
                                                                                      player.GetComponent<status>().getTipo2(),
                                                                                      objInimigo.GetComponent<statusInimigo>().getTipo1(),
                                                                                      objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // The roll is 0 to 99, so accuracy 100 always hits.
            if (Random.Range(0, 100) < precisao)
            {
                objInimigo = colisor.gameObject;
                // Repeats the outer tag check, so on a hit damage is applied and the projectile is
                // destroyed at once.
                if (objInimigo.tag == "enemy")
                {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(this.gameObject);
                }
            }
            else
            {
                // Needs an object tagged "precisao" with a Text component at the moment of the
                // miss.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;

                // Without its collider the projectile passes through and cannot roll again; it
                // keeps moving until the timer destroys it, about 3 units later.
                Destroy(this.GetComponent<Collider2D>());
                
            }
        }
    }
}
