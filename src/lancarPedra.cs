/*
 * Drives a thrown Pedra attack with power 50 and accuracy 90. At Start it is rotated -90 degrees
 * about z, and from then on it drifts right at 0.5 units per second. Start also finds the damage
 * object and the player by tag and reads mm from PlayerPrefs key mmSelecionado. On touching an
 * object tagged enemy, it rolls its accuracy. A hit subtracts formulaDano.dano, using the plain
 * attack and defence totals, from the enemy's hp and destroys the stone. A miss shows "Errou!",
 * removes the collider and starts a timer that clears the text at 2 s and destroys the stone at 6
 * s.
 */
using UnityEngine;
using UnityEngine.UI;

public class lancarPedra : MonoBehaviour {

    //variaveis para a movimentação 
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;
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
    void Start()
    {
        dano = GameObject.FindWithTag("dano");
        tipoDoAtaque = "Pedra";
        danoDoAtaque = 50;
        precisao = 90;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        // Applied once. Movement writes world x directly, so the turn changes only how the stone
        // looks, not its direction of travel.
        transform.Rotate(new Vector3(0, 0, -90));
    }

    // Update is called once per frame
    void Update()
    {
        //movimentação da arma
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;
        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);


        // The timer starts only after a miss. Without one, in this script only a hit ends the
        // stone, and there is no range limit.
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
        
        // Only a stored 1 under penalidadeFome plus mm lowers the player's attack to 75%, e.g.
        // somaAtq 40 becomes 30.
        if (PlayerPrefs.GetInt("penalidadeFome" + mm) == 1)
        {
            atqFD = player.GetComponent<status>().somaAtq * 0.75f;
        }
        else
        {
            atqFD = player.GetComponent<status>().somaAtq;
        }

        // The player's types are passed as the user's types, so a Pedra-typed player gets the 1.5
        // bonus. An enemy typed Fogo, Eletrico, Voador or Venenoso doubles the damage.
        objInimigoStatus.hp -= dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, atqFD, objInimigo.GetComponent<statusInimigo>().somaDef,UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // With accuracy 90, rolls of 0 to 89 hit, which is 90 of the 100 possible values.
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
                // Removing just the collider stops further hits while the stone keeps moving until
                // the 6 s timer destroys it.
                Destroy(GetComponent<Collider2D>());
            }
        }
    }
}
