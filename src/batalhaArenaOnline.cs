/*
 * Handles contact between the two arena fighters, tagged player1 and player2. A collision sets
 * movimentoArenaOnline.colidiu, which Update clears again after 1.7 seconds. A fighter that was
 * walking gets an investida counted for exp and is pushed back and upward. The opponent always
 * loses hp, worked out from level, attack and defense.
 */
using UnityEngine;

public class batalhaArenaOnline : MonoBehaviour {

    public Rigidbody2D rbPlayer1;
    public Rigidbody2D rbPlayer2;

    public GameObject player;
    public GameObject objInimigo;

    //variaveis
    string animacao;
    float cronometro;
    float cronometroApanhou;

    int mm;

    // Use this for initialization
    void Start()
    {
        cronometroApanhou = 0;

        // The knockback always goes to this object's own body, and this assignment replaces any
        // value set in the inspector.
        rbPlayer1 = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if (GetComponent<movimentoArenaOnline>().colidiu)
        {

            // Adds frame time in seconds; after 1.7 has built up, colidiu is cleared and the chase
            // resumes.
            cronometro += Time.deltaTime;

            if (cronometro >= 1.7f)
            {
                GetComponent<movimentoArenaOnline>().colidiu = false;
                cronometro = 0.0f;
            }
        }

        mm = this.GetComponent<statusArenaOnline>().mm;
    }

    //funcao para quando o jogador encostar no monstro inimigo
    void OnCollisionEnter2D(Collision2D playerInimigo)
    {

        if (playerInimigo.gameObject.tag == "player1" || playerInimigo.gameObject.tag == "player2")
        {
            // investidaMineMonster reads player and objInimigo, so these must be filled here
            // before it is called.
            player = gameObject;
            objInimigo = playerInimigo.gameObject;

            if (GetComponent<movimentoArenaOnline>().colidiu == false)
            {
                GetComponent<movimentoArenaOnline>().colidiu = true;
            }

            rbPlayer2 = playerInimigo.gameObject.GetComponent<Rigidbody2D>();

            //para andar para esquerda
            if (this.GetComponent<movimentoArenaOnline>().animacaoDefinida == "andandoEsquerda")
            {
                //Investida:
                this.GetComponentInParent<recompensaArenaOnline>().darExpPorInvestida();

                // A fighter walking left is pushed right and up; the right-walking branch mirrors
                // this with a negative x.
                rbPlayer1.AddForce(new Vector2(50, 65));
            }

            //para andar para direita
            else if (this.GetComponent<movimentoArenaOnline>().animacaoDefinida == "andandoDireita")
            {
                //Investida:
                this.GetComponentInParent<recompensaArenaOnline>().darExpPorInvestida();

                rbPlayer1.AddForce(new Vector2(-50, 65));
            }


            investidaMineMonster();

        }
    }

    /// <summary>
    /// Damage = ((nivel*2/5 + 2) * power * atk / def / 50 + 2) * both bonuses * roll / 100; for
    /// example level 10, power 20, atk 50, def 50, bonuses 1 and roll 100 give (6*20*50/50/50 + 2)
    /// = 4.4.
    /// </summary>
    float investida(int nivel, float statusDanoDoAtaque, float statusDeAtqMonstro, float statusDeDefMonstroOposto,
        float bonusSeOAtqForDoMesmoTipoDoMonstro, float bonusDeTipo, float numeroAleatorioEntre85e100)
    {
        //formula da wiki
        return ((((nivel * 2 / 5f + 2) * statusDanoDoAtaque * statusDeAtqMonstro /
               statusDeDefMonstroOposto / 50) + 2) *
               bonusSeOAtqForDoMesmoTipoDoMonstro * bonusDeTipo * numeroAleatorioEntre85e100 / 100f);
    }

    //Ataca Monstro Oposto
    private void investidaMineMonster()
    {
        statusArenaOnline mineMonsterOposto = objInimigo.GetComponent<statusArenaOnline>();

        // Attack is cut to 75% when the attacker's penalidadeFome is 1, and defense is cut to 75%
        // when the target's penalidadeSono is 1. A target with either type "Normal" takes 1.5
        // times the damage. Random.Range(85, 101) gives an int roll from 85 to 100.
        mineMonsterOposto.hp = mineMonsterOposto.hp -
                               (investida(player.GetComponent<movimentoArenaOnline>().nivel,
                                  20,
                                  player.GetComponent<statusArenaOnline>().penalidadeFome == 1 ? player.GetComponent<statusArenaOnline>().somaAtq*0.75f : player.GetComponent<statusArenaOnline>().somaAtq,
                                  objInimigo.GetComponent<statusArenaOnline>().penalidadeSono == 1 ? objInimigo.GetComponent<statusArenaOnline>().somaDef*0.75f : objInimigo.GetComponent<statusArenaOnline>().somaDef,
                                  1,
                                  objInimigo.GetComponent<statusArenaOnline>().getTipo1() == "Normal" || objInimigo.GetComponent<statusArenaOnline>().getTipo2() == "Normal" ? 1.5f : 1f,
                                  Random.Range(85, 101)));

    }
}
