/*
 * Moves a Voador-type attack with base power 60 to the right at 0.5 units per second from where it
 * spawned. When it collides with an object tagged "enemy", it rolls accuracy and either subtracts
 * damage from that enemy's statusInimigo hp or shows "Errou!" and keeps flying without its
 * collider. Damage comes from the formulaDano component on the object tagged "dano". That
 * component is fed the physical attack and defense sums, both creatures' types and a random roll
 * of 85 to 100. Unlike bolaDeFogo, this attack also removes itself after 0.5 units of travel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ataqueDeAsa : MonoBehaviour
{
    public GameObject player;
    public GameObject objInimigo;
    public GameObject dano;

    private int mm;
    private float danoDoAtaque;
    private string tipoDoAtaque;
    private float posicaoX;
    /// <summary>
    /// Spawn x, captured once in Start, from which travel distance is measured.
    /// </summary>
    private float posicaoXAntigo;
    private int precisao;
    public Text txtPrecisao;

    private float cronometro;
    /// <summary>
    /// Set only after a miss. It starts the 2 second text timer and the 6 second removal timer, and
    /// it suppresses the range check.
    /// </summary>
    private bool ligarCronometro;

	void Start () {
        dano = GameObject.FindWithTag("dano");

        tipoDoAtaque = "Voador";
        danoDoAtaque = 60;
        precisao = 100;
        player = GameObject.FindWithTag("player");
        mm = PlayerPrefs.GetInt("mmSelecionado");
        ligarCronometro = false;
        posicaoXAntigo = transform.position.x;
	}

    void Update()
    {
        posicaoX = transform.position.x + 0.5f * Time.deltaTime;

        // Destroys the projectile once it is more than 0.5 units from where it spawned, in either
        // direction, about one second at 0.5 units per second. After a miss it is left to the 6
        // second miss timer instead, so the miss text is cleared first.
        if (transform.position.x > posicaoXAntigo)
        {
            if (!ligarCronometro && (transform.position.x - posicaoXAntigo) > 0.5f)
            {
                Destroy(gameObject);
            }
        }else if (posicaoXAntigo > transform.position.x)
        {
            if (!ligarCronometro && (posicaoXAntigo - transform.position.x) > 0.5f)
            {
                Destroy(gameObject);
            }
        }

        transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);
        
        if (ligarCronometro == true)
        {
            cronometro += Time.deltaTime;
            if (cronometro >= 2) //Fazendo o texto desaparecer após 2 segundos caso o ataque tenha errado.
            {
                txtPrecisao.text = string.Empty;
            }
            if (cronometro >= 6) // Fazendo o ataque desaparecer após 6 segundos.
            {
                cronometro = 0;
                ligarCronometro = false;
                Destroy(gameObject);
            }
        }
    }

    /// <summary>
    /// Damage to the player from objInimigo, using that enemy's level and attack sum against the
    /// player's defense sum. When "penalidadeSono" for the selected creature is 1, the defense sum
    /// counts at 75%, e.g. 80 becomes 60.
    /// </summary>
    void formulaDeDanoDoAtaqueInimigo()
    {
        status playerStatus = player.GetComponent<status>();
        if (PlayerPrefs.GetInt("penalidadeSono" + mm) == 1)
        {
            playerStatus.hp = playerStatus.hp - dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaAtq, player.GetComponent<status>().somaDef * 0.75f, UnityEngine.Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(), player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
        }
        else
        {
            playerStatus.hp = playerStatus.hp - dano.GetComponent<formulaDano>().dano(objInimigo.GetComponent<statusInimigo>().nivel, danoDoAtaque, objInimigo.GetComponent<statusInimigo>().somaAtq, player.GetComponent<status>().somaDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2(), player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2());
        }
    }

    /// <summary>
    /// Damage to objInimigo, using the selected creature's saved level ("nivel" plus index) and the
    /// player's attack sum. When "penalidadeFome" for that creature is 1, the attack sum counts at
    /// 75%. Range(85, 101) on integers yields 85 to 100.
    /// </summary>
    void formulaDeDanoDoAtaqueMineMonster()
    {
        statusInimigo objInimigoStatus = objInimigo.GetComponent<statusInimigo>();
        if (PlayerPrefs.GetInt("penalidadeFome" + mm ) == 1 )
        {
            objInimigoStatus.hp = objInimigoStatus.hp - dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, player.GetComponent<status>().somaAtq * 0.75f, objInimigo.GetComponent<statusInimigo>().somaDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
        }
        else
        {
            objInimigoStatus.hp = objInimigoStatus.hp - dano.GetComponent<formulaDano>().dano(PlayerPrefs.GetInt("nivel" + mm), danoDoAtaque, player.GetComponent<status>().somaAtq, objInimigo.GetComponent<statusInimigo>().somaDef, UnityEngine.Random.Range(85, 101), tipoDoAtaque, player.GetComponent<status>().getTipo1(), player.GetComponent<status>().getTipo2(), objInimigo.GetComponent<statusInimigo>().getTipo1(), objInimigo.GetComponent<statusInimigo>().getTipo2());
        }
    }

    void OnCollisionEnter2D(Collision2D colisor)
    {
        if (colisor.gameObject.tag == "enemy")
        {
            // Range(0, 100) gives 0 to 99, so accuracy 100 hits on every roll.
            if (UnityEngine.Random.Range(0, 100) < precisao) //Teste de precisão do ataque
            {
                // The enemy is stored in the field before damage is applied, because
                // formulaDeDanoDoAtaqueMineMonster reads it from there.
                objInimigo = colisor.gameObject;
                if (objInimigo.tag == "enemy")
                {
                    formulaDeDanoDoAtaqueMineMonster();
                    Destroy(gameObject);
                }
            } else
            {
                // On a miss, the shared label tagged "precisao" is looked up and written. The
                // projectile stays, so the Update timer can clear the text after 2 seconds and
                // remove the projectile at 6.
                txtPrecisao = GameObject.FindWithTag("precisao").GetComponent<Text>();
                txtPrecisao.text = "Errou!";
                ligarCronometro = true;
                Destroy(GetComponent<Collider2D>());//Destruição do collider do ataque para que não haja mais nenhuma colisão e o ataque continue se movimentando até desaparecer.
            }
        }
    }

}
