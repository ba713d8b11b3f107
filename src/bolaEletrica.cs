/*
 * Moves an electric-type projectile to the right and handles what happens when it strikes an
 * object tagged "enemy". On a hit it subtracts the value returned by the shared formulaDano
 * component from the enemy's statusInimigo.hp, then destroys itself. On a miss it shows "Errou!"
 * and removes its collider, and a timer in Update clears the text and later destroys the object.
 * Start must run before a collision, because it sets the player, damage object, attack stats and
 * monster index that the damage call reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class bolaEletrica : MonoBehaviour {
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
        tipoDoAtaque = "Eletrico";
        danoDoAtaque = 40;
        precisao = 100;
        player = GameObject.FindWithTag ("player");
        mm = PlayerPrefs.GetInt ("mmSelecionado");
        ligarCronometro = false;
    }
	
	void Update () {
        // The step is scaled by frame time, so speed is 0.5 units per second at any frame rate; at
        // 60 frames per second each step is about 0.0083 units.
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);

        if(ligarCronometro) {
            cronometro += Time.deltaTime;
            // Checked on every frame once 2 seconds have passed, so the text stays blank until the
            // object is removed at 6 seconds.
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
        // When the stored hunger flag is 1, the player's special attack is cut to 75 percent
        // before it reaches the formula, so 120 becomes 90. The random argument is an integer from
        // 85 to 100, because the integer overload of Random.Range excludes its upper bound.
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
                // The text is found and assigned before the timer is switched on, so Update has a
                // target when it clears the text at 2 seconds.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;
                // Without its collider, the projectile passes through the enemy and raises no
                // further collisions while the timer runs.
                Destroy(this.GetComponent<Collider2D>());
            } 
        }
    }
}
