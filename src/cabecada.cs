/*
 * Short-range normal-type strike ("Normal", power 70) that moves right at 0.5 units per second and
 * removes itself once it is more than 0.5 units from where it spawned. On contact with an object
 * tagged "enemy" and a successful accuracy roll, it deducts formulaDano's result, computed from
 * physical attack and defense, from the enemy's hp. On a failed roll it shows "Errou!", removes
 * its collider, and uses the timer to clear the message and remove itself. Start records the spawn
 * x that bounds the range and caches the player, damage object and monster index.
 */
using UnityEngine;
using UnityEngine.UI;

public class cabecada : MonoBehaviour {
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;
    //indicará qual mimicmon estará sendo usado durante a batalha
    int mm;

    float danoDoAtaque;
    string tipoDoAtaque;

    float posicaoX;
    /// <summary>
    /// Spawn x recorded in Start; the range check measures distance from it.
    /// </summary>
    float posicaoXAntigo;

    //precisão do ataque (indica chance de acertar ou não o ataque)
    int precisao;
    public Text txtPrecisao;
    float cronometro;
    bool ligarCronometro;

    void Start () {
        dano = GameObject.FindWithTag ("dano");
        tipoDoAtaque = "Normal";
        danoDoAtaque = 70;
        precisao = 100;
        player = GameObject.FindWithTag ("player");
        mm = PlayerPrefs.GetInt ("mmSelecionado");
        ligarCronometro = false;
        // Must be captured before the first Update, or the first range check would measure from
        // the wrong point.
        posicaoXAntigo = transform.position.x;
    }
	
	void Update () {
        // The next x is computed here but applied only after the range checks, which test the
        // position from the previous frame.
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;
        // Either direction counts. Spawned at x = 1.0, the object is removed once x passes 1.5,
        // which takes a little over one second at 0.5 units per second.
        if(transform.position.x > posicaoXAntigo) {
            // While the miss timer runs, the range rule is suspended so the "Errou!" text stays up
            // for its full time.
            if(!ligarCronometro && (transform.position.x - posicaoXAntigo) > 0.5f) {
                Destroy(this.gameObject);
            }
        }
        else if(posicaoXAntigo > transform.position.x) {
            if(!ligarCronometro && (posicaoXAntigo - transform.position.x) > 0.5f) {
                Destroy(this.gameObject);
            }
        }
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);

        if(ligarCronometro) {
            cronometro += Time.deltaTime;
            // After a miss the range check above no longer removes the object, so the text is
            // cleared at 2 s and the object removed at 6 s.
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
        // Uses somaAtq and somaDef rather than the special stats, and a stored sleep flag of 1
        // cuts the defense to 75 percent.
        player.GetComponent<status>().hp -= dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque,
                objInimigo.GetComponent<statusInimigo>().somaAtq,
                (PlayerPrefs.GetInt("penalidadeSono" + mm)  == 1) ? (player.GetComponent<status>().somaDef * 0.75f) : player.GetComponent<status>().somaDef,
                Random.Range(85,101),
                tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(),
                player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
    }

    private void formulaDeDanoDoAtaqueMineMonster() {
        // The player's physical attack is reduced to 75 percent when the hunger flag is 1, so 80
        // becomes 60. It faces the enemy's physical defense and a random integer from 85 to 100.
        objInimigo.GetComponent<statusInimigo>().hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque,
                                                                                                (PlayerPrefs.GetInt("penalidadeFome" + mm)  == 1) ? 
                                                                                                (player.GetComponent<status>().somaAtq * 0.75f) :
                                                                                                player.GetComponent<status>().somaAtq,
                objInimigo.GetComponent<statusInimigo>().somaDef,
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
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;
                // Removing the collider stops further hits, while the object stays alive for the
                // message timer.
                Destroy(this.GetComponent<Collider2D>());
            } 
        }
    }
}
