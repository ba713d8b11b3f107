/*
 * Resolves a body-to-body clash between the player's monster and an enemy. When this object hits
 * something tagged "enemy", both rigidbodies are pushed apart according to each side's walking
 * animation, experience may be granted, and both sides lose hp from the same damage formula.
 * colidiu then stays true for 1.7 seconds, and getColidiu exposes it. mm selects which saved level
 * and penalty keys apply.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class batalhaInfinityArena : MonoBehaviour
{
    public Rigidbody2D rbMineMonster;
    public Rigidbody2D rbInimigo;
    public GameObject player;
    public GameObject objInimigo;
    private string animacao;
    private bool colidiu;
    private float cronometro;
    private float cronometroApanhou;
    int mm;

    void Start()
    {
        colidiu = false;
        cronometroApanhou = 0f;
        rbMineMonster = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        //os personagens se movimentaram investindo um contra o outro
        if (colidiu == true)
        {
            cronometro += Time.deltaTime;

            // A hit inside the 1.7 second window neither restarts nor extends it, because
            // cronometro is reset only here.
            if(cronometro >= 1.7f)
            {
                colidiu = false;
                cronometro = 0f;
            }
        }

        // mm is copied each frame, so the saved keys follow the status component.
        mm = GetComponent<status>().mm;
    }

    void OnCollisionEnter2D(Collision2D inimigo)
    {
        if (inimigo.gameObject.tag == "enemy")
        {
            player = gameObject;
            objInimigo = inimigo.gameObject;
            if (colidiu == false)
            {
                colidiu = true;
            }

            rbInimigo = inimigo.gameObject.GetComponent<Rigidbody2D>();

            // The enemy is pushed away from its walking direction with an upward part: walking
            // left gives (50, 50), walking right (-50, 50), and any other animation gives no push.
            if (inimigo.gameObject.GetComponent<moverInimigoAleatorio>().animacaoDefinida == "andandoEsquerda")
            {
                rbInimigo.AddForce(new Vector2(50f, 50f));
            }
            else if(inimigo.gameObject.GetComponent<moverInimigoAleatorio>().animacaoDefinida == "andandoDireita")
            {
                rbInimigo.AddForce(new Vector2(-50f, 50f));
            }


            // The monster gets a push with a larger upward part of 65, plus experience from
            // darExpPorInvestida, only when one of the two walking animations matches; the damage
            // below is applied either way.
            if (GetComponentInParent<movimento>().animacaoDefinida == "andandoEsquerda")
            {
                GetComponentInParent<recompensa>().darExpPorInvestida();
                rbMineMonster.AddForce(new Vector2(50f, 65f));
            }
            else if(GetComponent<movimento>().animacaoDefinida == "andandoDireita")
            {
                GetComponentInParent<recompensa>().darExpPorInvestida();
                rbMineMonster.AddForce(new Vector2(-50f, 65f));
            }
            
            ambosAtacando();

        }
    }

    public bool getColidiu()
    {
        return colidiu;
    }

    /// <summary>
    /// Level 10, power 20, attack 50, defence 50, both bonuses 1 and roll 100 give 10·2/5 + 2 = 6,
    /// 6·20·50/50 = 120, 120/50 = 2.4, plus 2 = 4.4 hp; a roll of 85 gives 3.74. The result is not
    /// rounded.
    /// </summary>
    float investida(int nivel, float statusDanoDoAtaque, float statusDeAtqMonstro, float statusDeDefMonstroOposto,
                               float bonusSeOAtqForDoMesmoTipoDoMonstro, float bonusDeTipo, float numeroAleatorioEntre85e100)
    {

        return ((((((nivel * 2f / 5f) + 2f) * statusDanoDoAtaque * statusDeAtqMonstro / statusDeDefMonstroOposto) / 50f) + 2f) *
                               bonusSeOAtqForDoMesmoTipoDoMonstro *
                               bonusDeTipo *
                               numeroAleatorioEntre85e100 / 100f);
    }

    void investidaInimiga()
    {
        // A sleep penalty cuts the player's defence to three quarters, and the 1.5 bonus applies
        // when either player type is "Fogo". The int Random.Range excludes its upper bound, so the
        // roll is 85 to 100.
        player.GetComponent<status>().hp = player.GetComponent<status>().hp - investida(objInimigo.GetComponent<statusInimigo>().nivel, 20f, objInimigo.GetComponent<statusInimigo>().somaAtq,
                                                                                             PlayerPrefs.GetInt("penalidadeSono" + mm) == 1 ? player.GetComponent<status>().somaDef * (3f / 4f) : player.GetComponent<status>().somaDef,
                                                                                             1f, (player.GetComponent<status>().getTipo1() == "Fogo" || player.GetComponent<status>().getTipo2() == "Fogo") ? 1.5f : 1f,
                                                                                             Random.Range(85, 100 + 1));
    }

    void investidaMineMonster()
    {
        // The level comes from the saved "nivel" key, a hunger penalty cuts attack to three
        // quarters, and the 1.5 bonus applies when the enemy has "Fogo".
        objInimigo.GetComponent<statusInimigo>().hp = objInimigo.GetComponent<statusInimigo>().hp - investida(PlayerPrefs.GetInt("nivel" + mm), 20f, 
                                                                                                                    PlayerPrefs.GetInt("penalidadeFome" + mm) == 1 ? player.GetComponent<status>().somaAtq * (3f / 4f) : player.GetComponent<status>().somaAtq, 
                                                                                                                    objInimigo.GetComponent<statusInimigo>().somaDef,
                                                                                                                    1f, (objInimigo.GetComponent<statusInimigo>().getTipo1() == "Fogo" || objInimigo.GetComponent<statusInimigo>().getTipo2() == "Fogo") ? 1.5f : 1f,
                                                                                                                    Random.Range(85, 100 + 1));
    }

    void ambosAtacando()
    {
        // The enemy strikes first, then the monster; both land whatever hp is left.
        investidaInimiga();
        investidaMineMonster();
    }
}
