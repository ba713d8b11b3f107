/*
 * Moves a projectile with type "Terra", power 50 and accuracy 90 along x, turned -90 degrees about
 * z when it spawns. On touching an enemy it rolls accuracy and, on a hit, subtracts formulaDano's
 * result from that enemy's hp and removes itself. A miss shows "Errou!" in a tagged Text, clears
 * it after 2 s and removes the projectile after 6 s. No distance check exists here, so it moves
 * until one of those two outcomes.
 */
using UnityEngine;
using UnityEngine.UI;

public class ossoBumerangue : MonoBehaviour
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

    // Start is called before the first frame update
    void Start()
    {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Terra";
        danoDoAtaque = 50;
        precisao = 90;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        // Applied once at spawn; Update changes only x, so this orientation is kept for the
        // projectile's whole life.
        transform.Rotate(new Vector3(0, 0, -90f));
    }

    // Update is called once per frame
    void Update()
    {
        // Moves 0.5 units per second toward +x whatever the rotation, because world x is set
        // directly.
        posicaoX = transform.position.x + (0.5f * Time.deltaTime);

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
    /// Damage in the reverse direction: enemy level and attack against the player's defense, scaled
    /// to 75% when this slot's sleep penalty flag is 1.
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

        // The roll passed is 85 to 100, because the integer upper bound is excluded. With the
        // hunger penalty at 1, attack 40 is passed as 30.
        objInimigoStatus.hp = objInimigoStatus.hp - dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm),
        danoDoAtaque, PlayerPrefs.GetInt("penalidadeFome" + mm) == 1 ? player.GetComponent<status>().somaAtq * 0.75f : player.GetComponent<status>().somaAtq, objInimigo.GetComponent<statusInimigo>().somaDef,
        Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(),
        objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // A hit needs a roll from 0 to 89, which is 90 of the 100 possible values.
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
                // Without its collider the missed projectile passes through and cannot roll again
                // while the timer runs.
                Destroy(GetComponent<Collider2D>());
            }
        }
    }
}
