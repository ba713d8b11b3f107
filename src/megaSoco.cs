/*
 * Moves a projectile along x, rolls accuracy when it touches an enemy, and on a hit lowers that
 * enemy's hp using the formulaDano component. Start finds shared objects by tag and fixes the
 * attack's type, power and accuracy. Update moves the projectile and removes it by distance or
 * after a miss, and OnCollisionEnter2D decides hit or miss. A miss shows "Errou!" in a tagged Text
 * and starts a timer that clears the text at 2 s and removes the projectile at 6 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class megaSoco : MonoBehaviour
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

    // Start is called before the first frame update
    void Start()
    {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Normal";
        danoDoAtaque = 80;
        precisao = 85;
        player = GameObject.FindWithTag("player");
        // Slot number that selects the per-slot PlayerPrefs keys for level and penalties.
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        // Spawn x, the reference point for the distance check in Update.
        posicaoXAntigo = transform.position.x;
    }

    // Update is called once per frame
    void Update()
    {
        // Computed from the position before this frame's move. At 60 frames per second that is
        // about 0.0083 units per frame.
        posicaoX = transform.position.x + (0.5f * Time.deltaTime);

        // Distance is measured from the spawn x. The projectile is removed after travelling more
        // than 0.5 units, about one second at this speed, unless a miss is waiting out its timer.
        if(transform.position.x > posicaoXAntigo)
        {
            if(!ligarCronometro && transform.position.x - posicaoXAntigo > 0.5f)
            {
                Destroy(gameObject);
            }
        }

        else if(posicaoXAntigo > transform.position.x)
        {
            if (!ligarCronometro && posicaoXAntigo - transform.position.x > 0.5f)
            {
                Destroy(gameObject);
            }
        }

        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);

        if (ligarCronometro)
        {
            cronometro = cronometro + Time.deltaTime;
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

    /// <summary>
    /// Damage in the reverse direction: enemy level and attack against the player's defense, cut to
    /// 75% when this slot's sleep penalty flag is 1.
    /// </summary>
    void formulaDeDanoDoAtaqueInimigo()
    {
        status playerStatus = player.GetComponent<status>();

        playerStatus.hp = playerStatus.hp - dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel,
        danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaAtq, 
        PlayerPrefs.GetInt("penalidadeSono" + mm) == 1 ? player.GetComponent<status>().somaDef * 0.75f : player.GetComponent<status>().somaDef,
        Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(),
        player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
    }

    void formulaDeDanoDoAtaqueMineMonster()
    {
        statusInimigo objInimigoStatus = objInimigo.GetComponent<statusInimigo>();

        // Integer Random.Range excludes its upper bound, so the roll passed is 85 to 100. With the
        // hunger penalty at 1, attack is scaled, so 40 becomes 30.
        objInimigoStatus.hp = objInimigoStatus.hp - dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm),
        danoDoAtaque, PlayerPrefs.GetInt("penalidadeFome" + mm) == 1 ? player.GetComponent<status>().somaAtq * 0.75f : player.GetComponent<status>().somaAtq, objInimigo.GetComponent<statusInimigo>().somaDef,
        Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(),
        objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // Random.Range(0, 100) yields 0 to 99, so a hit needs one of the 85 values below 85
            // out of 100.
            if (Random.Range(0, 100) < precisao)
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
                // Removing the collider lets the missed projectile pass through, so no further
                // rolls happen while the timer runs.
                Destroy(GetComponent<Collider2D>());
            }
        }
    }
}
