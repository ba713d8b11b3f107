/*
 * Spawns a pair of blades that move toward positive x and strike an object tagged "enemy". At
 * spawn the blade and lamina2 are turned to fixed angles, and the start x is kept so the object is
 * removed once it strays too far. On a hit it deals type "Normal", power 80 damage through the
 * formulaDano component on the object tagged "dano", using attack and defence rather than the
 * special stats, then destroys itself. On a miss it shows "Errou!", drops its collider, and a
 * timer takes over its removal.
 */
using UnityEngine;
using UnityEngine.UI;
using System .Collections;
using System .Collections .Generic;
using UnityEngine .SceneManagement;


public class tesouraX : MonoBehaviour
{

    public GameObject player;
    public GameObject objInimigo;
    public GameObject lamina2;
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
        tipoDoAtaque = "Normal";
        danoDoAtaque = 80f;
        precisao = 100;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        // Spawn x, the reference for the 0.5 unit range limit in Update.
        posicaoXAntigo = this.transform.position.x;
        // Both turns about z happen once, at spawn: 95 degrees for this object and -125 for
        // lamina2, which must be assigned in the Inspector.
        this.transform.Rotate(new Vector3(0f, 0f, 95f));
        lamina2.transform.Rotate(new Vector3(0f, 0f, -125f));
    }

    void Update()
    {
        // The next x is computed here but written only after the range check, which reads the
        // current position, so the check trails the move by one frame.
        posicaoX = (this.transform.position.x) + (0.5f * Time.deltaTime);

        // The object is destroyed once it is more than 0.5 units from its start on either side; at
        // 0.5 units per second that takes about one second. After a miss the timer below removes it.
        if (this.transform.position.x > posicaoXAntigo)
        {
            if (!ligarCronometro && this.transform.position.x - posicaoXAntigo > 0.5f)
            {
                Destroy(this.gameObject);
            }
        }
        else if (posicaoXAntigo > this.transform.position.x)
        {
            // Update only moves the object toward positive x, so this side matters only if
            // something else moves it left.
            if(!ligarCronometro && posicaoXAntigo - this.transform.position.x > 0.5f)
            {
                Destroy(this.gameObject);
            }
        }

        // The move is 0.5 units per second, independent of frame rate.
        this.transform.position = new Vector3(posicaoX, this.transform.position.y, this.transform.position.z);

        // The timer only runs after a miss: the miss text clears at 2 seconds and the object is
        // destroyed at 6.
        if (ligarCronometro == true)
        {
            cronometro += Time.deltaTime;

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
    /// Computes the enemy's attack on the player. A sleep penalty cuts the player's defence to
    /// three quarters, and the enemy's types are passed first as the attacker's.
    /// </summary>
    void formulaDeDanoDoAtaqueInimigo()
    {
        //fórmula do dano 
        player.GetComponent<status>().hp = player.GetComponent<status>().hp - dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaAtq,
                                                                                      PlayerPrefs.GetInt("penalidadeSono" + mm) == 1 ? player.GetComponent<status>().somaDef * (3f / 4f) : player.GetComponent<status>().somaDef, 
                                                                                      Random.Range(85, 100 + 1),
                                                                                      tipoDoAtaque,
                                                                                      objInimigo.GetComponent<statusInimigo>().getTipo1(),
                                                                                      objInimigo.GetComponent<statusInimigo>().getTipo2(),
                                                                                      player.GetComponent<status>().getTipo1(),
                                                                                      player.GetComponent<status>().getTipo2());
    }

    /// <summary>
    /// Computes the monster's attack on the enemy. The level comes from the saved "nivel" key, a
    /// hunger penalty cuts attack to three quarters, and the monster's types are passed first.
    /// </summary>
    void formulaDeDanoDoAtaqueMineMonster()
    {
        objInimigo.GetComponent<statusInimigo>().hp = objInimigo.GetComponent<statusInimigo>().hp - dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque,
                                                                                    PlayerPrefs.GetInt("penalidadeFome" + mm) == 1 ? player.GetComponent<status>().somaAtq * (3f / 4f) : player.GetComponent<status>().somaAtq,
                                                                                    objInimigo.GetComponent<statusInimigo>().somaDef,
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
                // Matches the tag already checked, so a hit always damages and destroys at once.
                if (objInimigo.tag == "enemy")
                {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(this.gameObject);
                }
            }
            else
            {
                // An object tagged "precisao" with a Text component must exist when the miss
                // happens.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;

                // With ligarCronometro now true the 0.5 unit limit no longer applies, so the
                // blades keep moving for the full 6 seconds, about 3 units, before the timer
                // removes them.
                Destroy(this.GetComponent<Collider2D>());
            }
        }
    }
}
