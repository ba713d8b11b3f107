/*
 * Moves a water-type projectile ("Agua", power 40) to the right at 0.5 units per second and
 * resolves collisions with objects tagged "enemy". After a successful accuracy roll it deducts
 * formulaDano's result from the enemy's statusInimigo.hp and destroys itself. After a failed roll
 * it shows "Errou!", removes its collider, and relies on the public timer fields to clear the
 * message at 2 seconds and destroy the object at 6. The player, damage object and selected monster
 * index are cached in Start for the damage calculation.
 */
using UnityEngine;
using UnityEngine.UI;

public class bolha : MonoBehaviour {
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;
    //indicará qual mimicmon estará sendo usado durante a batalha
    int mm;

    float danoDoAtaque;
    string tipoDoAtaque;

    float posicaoX;

    //precisão do ataque (indica chance de acertar ou não o ataque)
    int precisao;
    public Text txtPrecisao;
    /// <summary>
    /// Accumulates seconds only while ligarCronometro is true, and goes back to 0 when the object
    /// is removed.
    /// </summary>
    public float cronometro;
    public bool ligarCronometro;

    void Start () {
        dano = GameObject.FindWithTag ("dano");
        tipoDoAtaque = "Agua";
        danoDoAtaque = 40;
        precisao = 100;
        player = GameObject.FindWithTag ("player");
        mm = PlayerPrefs.GetInt ("mmSelecionado");
        ligarCronometro = false;
    }
	
	void Update () {
        // Horizontal motion of 0.5 units per second, independent of frame rate because it is
        // scaled by Time.deltaTime.
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);

        if(ligarCronometro) {
            cronometro += Time.deltaTime;
            // Once 2 seconds have passed, the text is blanked on every frame until removal at 6
            // seconds.
            if(cronometro >= 2) {
                txtPrecisao.text = "";
            }
            if(cronometro >= 6) {
                cronometro = 0;
                ligarCronometro = false;
                Destroy(this.gameObject);
            }
        }
    }

    private void formulaDeDanoDoAtaqueInimigo() {
        player.GetComponent<status>().hp -= dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque,
                objInimigo.GetComponent<statusInimigo>().somaSpcAtq,
                (PlayerPrefs.GetInt("penalidadeSono" + mm)  == 1) ? (player.GetComponent<status>().somaSpcDef * 0.75f) : player.GetComponent<status>().somaSpcDef,
                Random.Range(85,101),
                tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(),
                player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
    }

    private void formulaDeDanoDoAtaqueMineMonster() {
        // When the hunger flag is 1, the player's special attack is multiplied by 0.75, so 100
        // becomes 75. The enemy's special defense and a random integer from 85 to 100 complete the
        // inputs.
        objInimigo.GetComponent<statusInimigo>().hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque,
                                                                                                (PlayerPrefs.GetInt("penalidadeFome" + mm)  == 1) ? 
                                                                                                (player.GetComponent<status>().somaSpcAtq * 0.75f) :
                                                                                                player.GetComponent<status>().somaSpcAtq,
                objInimigo.GetComponent<statusInimigo>().somaSpcDef,
                Random.Range(85,101),
                tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(),
                objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D (Collision2D colisor) {
        if (colisor.gameObject.tag == "enemy") {
            // The roll is 0 to 99, so accuracy 100 always hits.
            if(Random.Range(0,100) < precisao) {
                objInimigo = colisor.gameObject;
                if (objInimigo.tag == "enemy") {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(this.gameObject);
                }
            }
            else {
                // The text reference is assigned before ligarCronometro is set, so Update can
                // clear it later.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;
                // The object stays alive but stops colliding while the timer finishes.
                Destroy(this.GetComponent<Collider2D>());
            } 
        }
    }
}
