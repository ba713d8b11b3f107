/*
 * Drives a short-range Normal attack with power 85 and accuracy 100 that drifts right at 0.5 units
 * per second. It removes itself once it is more than 0.5 units from where it started, which at
 * that speed takes about one second. On touching an object tagged enemy, it rolls its accuracy. A
 * hit subtracts formulaDano.dano, computed with the plain attack and defence totals, from the
 * enemy's hp and destroys the object. The miss branch shows "Errou!", drops the collider and
 * starts the 2 s and 6 s timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class golpeDeCorpo : MonoBehaviour
{
    //variaveis para a movimentação 
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;
    int mm;

    //variaveis para o ataque
    float danoDoAtaque;
    string tipoDoAtaque;
    float posicaoX;
    /// <summary>
    /// X position recorded at Start. It is the reference point for the 0.5-unit range limit, which
    /// is measured on either side of it.
    /// </summary>
    float posicaoXAntigo;

    //variaveis para a interface grafica
    int precisao;
    public Text txtPrecisao;
    float cronometro;
    bool ligarCronometro;


    // Use this for initialization
    void Start()
    {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Normal";
        // The move power passed to dano as statusDanoDoAtaque. With level 10 and equal attack and
        // defence, the base is 6*85/50+2 = 12.2 before the type factors and the roll.
        danoDoAtaque = 85;
        precisao = 100;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        posicaoXAntigo = transform.position.x;
    }

    // Update is called once per frame
    void Update()
    {
        //movimentação da arma
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;

        // The check uses the position from before this frame's move, so the object can pass 0.5 by
        // one frame's step before it is destroyed. After a miss the 6 s timer removes it instead.
        if (transform.position.x > posicaoXAntigo)
        {
            if (!ligarCronometro && transform.position.x - posicaoXAntigo > 0.5f)
            {
                Destroy(gameObject);
            }
        }
        else if (posicaoXAntigo > transform.position.x)
        {
            if (!ligarCronometro && posicaoXAntigo - transform.position.x > 0.5f)
            {
                Destroy(gameObject);
            }
        }

        // The new position is written after the range check, so that check only sees this move on
        // the next frame.
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);


        if (ligarCronometro)
        {
            cronometro += Time.deltaTime;
            if (cronometro >= 2)
            {
                txtPrecisao.text = string.Empty;
            }
            if (cronometro >= 6)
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
        float DefFD;

        if (PlayerPrefs.GetInt("penalidadeSono" + mm) == 1)
        {
            DefFD = player.GetComponent<status>().somaDef * 0.75f;
        }
        else
        {
            DefFD = player.GetComponent<status>().somaDef;
        }

        playerStatus.hp -= dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaAtq, DefFD, UnityEngine.Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(), player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
    }

    void formulaDeDanoDoAtaqueMineMonster()
    {
        statusInimigo objInimigoStatus = objInimigo.GetComponent<statusInimigo>();

        float atqFD;

        // Only a stored 1 under penalidadeFome plus mm scales the player's attack to 75%, e.g.
        // somaAtq 60 becomes 45.
        if (PlayerPrefs.GetInt("penalidadeFome" + mm) == 1)
        {
            atqFD = player.GetComponent<status>().somaAtq * 0.75f;
        }
        else
        {
            atqFD = player.GetComponent<status>().somaAtq;
        }

        // The level is read from PlayerPrefs under nivel plus mm. The roll from Range(85, 101),
        // from 85 to 100, becomes a 0.85 to 1.00 factor inside dano.
        objInimigoStatus.hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, atqFD, objInimigo.GetComponent<statusInimigo>().somaDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // With accuracy 100, every roll of 0 to 99 hits.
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
                // Only the collider is removed, so the object keeps moving and its timer keeps
                // running without colliding again.
                Destroy(GetComponent<Collider2D>());
            }
        }
    }
}
