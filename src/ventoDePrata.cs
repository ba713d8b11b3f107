/*
 * A projectile that moves toward positive x and strikes an object tagged "enemy" with a special
 * attack of type "Inseto" and power 60. A hit passes levels, special stats, a roll and both sides'
 * types to the formulaDano component on the object tagged "dano", subtracts the result from the
 * enemy's hp and destroys the projectile. A miss shows "Errou!", removes the collider and starts a
 * timer. The timer clears the text at 2 seconds and destroys the projectile at 6.
 */
using UnityEngine;
using UnityEngine.UI;
using System .Collections;
using System .Collections .Generic;
using UnityEngine .SceneManagement;


public class ventoDePrata : MonoBehaviour
{

    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;

    int mm;

    float danoDoAtaque;
    string tipoDoAtaque;
    float posicaoX;
    int precisao;

    public Text txtPrecisao;
    float cronometro;
    bool ligarCronometro;

    void Start()
    {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Inseto";
        danoDoAtaque = 60f;
        precisao = 100;
        player = GameObject.FindWithTag("player");
        // Read once at spawn; the level and penalty keys built from it follow the monster selected
        // at that moment.
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
    }

    void Update()
    {
        // Moves 0.5 units per second toward positive x; nothing here limits the range, so only a
        // hit or the miss timer removes the object.
        posicaoX = (this.transform.position.x) + (0.5f * Time.deltaTime);
        this.transform.position = new Vector3(posicaoX, this.transform.position.y, this.transform.position.z);

        if (ligarCronometro == true)
        {
            cronometro += Time.deltaTime;

            // From 2 seconds until destruction the text keeps being cleared each frame.
            if (cronometro >= 2f)
            {
                txtPrecisao.text = "";
            }

            if (cronometro >= 6f)
            {
                cronometro = 0f;
                ligarCronometro = false;
                Destroy(this.gameObject);
            }
        }
    }

    /// <summary>
    /// Computes the enemy's special attack on the player. A sleep penalty lowers the player's
    /// special defence to three quarters, and the enemy's types go first as the attacker's.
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
        // Computes the monster's special attack on the enemy. The level comes from the saved
        // "nivel" key, a hunger penalty cuts special attack to three quarters, and the type pairs
        // are passed in the reverse order of the method above.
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
                // Matches the tag already checked, so on a hit damage is applied and the
                // projectile is removed in the same call.
                if (objInimigo.tag == "enemy")
                {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(this.gameObject);
                }
            }
            else
            {
                // Requires an object tagged "precisao" with a Text component when the miss
                // happens.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;

                // Dropping the collider lets the projectile pass through without rolling again; it
                // drifts about 3 more units before the 6 second timer destroys it.
                Destroy(this.GetComponent<Collider2D>());
            }
        }
    }
}
