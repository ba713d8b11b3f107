/*
 * Moves a psychic-type projectile ("Psiquico", power 90) to the right at 0.5 units per second
 * until it collides with an object tagged "enemy". On a successful accuracy roll it applies
 * special-stat damage from the shared formulaDano component to the enemy's hp, then destroys
 * itself. On a failed roll it displays "Errou!" in the text tagged "precisao", disables further
 * collisions by removing its collider, and lets Update's timer clear the text and destroy it.
 * Start finds the player and damage objects by tag, so both must exist in the scene when the
 * projectile spawns.
 */
using UnityEngine;
using UnityEngine.UI;

public class bolaPsiquica : MonoBehaviour {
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
    float cronometro;
    bool ligarCronometro;

    void Start () {
        dano = GameObject.FindWithTag ("dano");
        tipoDoAtaque = "Psiquico";
        // Base power passed to formulaDano.dano along with level, attack and defense.
        danoDoAtaque = 90;
        precisao = 100;
        player = GameObject.FindWithTag ("player");
        mm = PlayerPrefs.GetInt ("mmSelecionado");
        ligarCronometro = false;
    }
	
	void Update () {
        // Speed is 0.5 units per second because the offset is multiplied by the frame's duration.
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);

        if(ligarCronometro) {
            cronometro += Time.deltaTime;
            // From 2 seconds onward the message is blanked on every frame; the object lives until
            // 6 seconds.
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
        // The attacker is the player here: the player's level from PlayerPrefs, special attack (75
        // percent when the hunger flag is 1), and the enemy's special defense. The roll is an
        // integer from 85 to 100.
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
                // Assigned only on this path, just before the timer starts using it.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;
                // Prevents further collision callbacks while the miss message is shown.
                Destroy(this.GetComponent<Collider2D>());
            } 
        }
    }
}
