/*
 * Drives a Planta-type projectile attack with power 22.5 and accuracy 95 that drifts right at 0.5
 * units per second. Start finds the shared damage object and the player by tag, and it reads the
 * integer under PlayerPrefs key mmSelecionado into mm. On touching an object tagged enemy, the
 * projectile rolls its accuracy. On a hit, the result of formulaDano.dano is subtracted from the
 * enemy's hp and the projectile is destroyed. On a miss, it shows "Errou!", drops its collider and
 * starts a timer that clears the text at 2 s and destroys the projectile at 6 s. Damage uses the
 * special attack and special defence totals.
 */
using UnityEngine;
using UnityEngine.UI;

public class folhaNavalha : MonoBehaviour {
    //variaveis para a movimentação 
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;
    /// <summary>
    /// Appended to PlayerPrefs key names, so with mm = 2 the level is read from nivel2 and the
    /// hunger penalty from penalidadeFome2.
    /// </summary>
    int mm;

    //variaveis para o ataque
    float danoDoAtaque;
    string tipoDoAtaque;
    float posicaoX;

    //variaveis para a interface grafica
    int precisao;
    public Text txtPrecisao;
    float cronometro;
    bool ligarCronometro;


    // Use this for initialization
    void Start () {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Planta";
        danoDoAtaque = 22.5f;
        precisao = 95;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
    }
	
	// Update is called once per frame
	void Update () {
        //movimentação da arma
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);


        // Runs only after a miss. From 2 s on, the text is cleared again every frame; at 6 s the
        // timer is reset and the projectile removed.
        if (ligarCronometro)
        {
            cronometro += Time.deltaTime;
            if (cronometro >= 2)
            {
                txtPrecisao.text = string.Empty;
            }
            if(cronometro >= 6)
            {
                cronometro = 0;
                ligarCronometro = false;
                Destroy(gameObject);
            }
        }
    }

    void formulaDeDanoDoAtaqueInimigo()
    {
        status playerStatus = player.GetComponent<status>();
        float SpdFD;

        if (PlayerPrefs.GetInt("penalidadeSono" + mm) == 1)
        {
            SpdFD = player.GetComponent<status>().somaSpcDef * 0.75f;
        }
        else
        {
            SpdFD = player.GetComponent<status>().somaSpcDef;
        }

        playerStatus.hp -= dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaSpcAtq, SpdFD, UnityEngine.Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(), player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
    }

    void formulaDeDanoDoAtaqueMineMonster()
    {
        statusInimigo objInimigoStatus = objInimigo.GetComponent<statusInimigo>();

        float atqFD;

        // Only a stored value of exactly 1 cuts the player's special attack to three quarters,
        // e.g. 80 becomes 60; any other value, including a missing key read as 0, leaves it
        // unchanged.
        if (PlayerPrefs.GetInt("penalidadeFome" + mm) == 1)
        {
            atqFD = player.GetComponent<status>().somaSpcAtq * 0.75f;
        }
        else
        {
            atqFD = player.GetComponent<status>().somaSpcAtq;
        }

        // The level comes from PlayerPrefs, not from the player object. Range(85, 101) yields an
        // integer from 85 to 100, which dano turns into a 0.85 to 1.00 factor.
        objInimigoStatus.hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, atqFD, objInimigo.GetComponent<statusInimigo>().somaSpcDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // Range(0, 100) returns an integer from 0 to 99, so an accuracy of 95 hits on 95 of
            // the 100 values.
            if (UnityEngine.Random.Range(0, 100) < precisao)
            {
                objInimigo = colisor.gameObject;
                if (objInimigo.tag == "enemy")
                {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(gameObject);
                }
            }
            else
            {
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;
                // Only the collider is removed, so the projectile keeps moving and its timer keeps
                // running, but it cannot collide again.
                Destroy(GetComponent<Collider2D>());
            }
        }
    }
}
