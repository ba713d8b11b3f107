/*
 * Runs a capture attempt on a defeated wild monster and plays out its timed aftermath. A selector
 * call sets acessorioUsado first. Then capturar checks that the enemy tagged "enemy" is active
 * with hp at or below zero, that one of six PlayerPrefs team slots is free and that the player
 * holds the chosen accessory. If all pass, it spends one accessory and rolls against
 * sistemaDeCaptura's rate. Update runs two timers off the state capturar leaves behind: jaTentou
 * starts an 8-second timer that re-shows the hidden monster sprite, and particulasLigadas starts a
 * 6-second timer that fires the capture particles and the success text.
 */
using UnityEngine;
using UnityEngine.UI;

public class captura : MonoBehaviour
{
    //o Mine Monster selvagem
    private GameObject player;
    /// <summary>
    /// Looked up in Update by the "enemy" tag whenever it is null, so a destroyed enemy is replaced
    /// by the next tagged object found; capturar reads its statusInimigo hp, level and species
    /// name.
    /// </summary>
    private GameObject inimigo;
    /// <summary>
    /// Found by the "mineMonsterInimigo" tag in capturar and hidden there during an attempt; Update
    /// shows it again after 8 seconds and clears jaTentou while it is null.
    /// </summary>
    private GameObject mineMonsterInimigo;
    /// <summary>
    /// Overwritten in capturar with the accessory object returned by the enemy's
    /// ativarAcessorioDeCaptura; the particle step in Update runs only while this is not null.
    /// </summary>
    public GameObject acessorioDeCaptura;
    /// <summary>
    /// Replaced on a successful capture by the enemy's own particle object, which Update activates
    /// once 6 seconds have passed.
    /// </summary>
    public GameObject sistemaDeParticulas; //particulas para transição de captura
    private int mm; //controle de variáveis 
    private float cronometro; //tempo de espera entre as capturas
    private int aleatorio; //responsável pela aleatoriedadedade
    private bool jaTentou; //verifica se já tentou capturar para só poder tentar novamente com outro acessório
    //cronometro para desligar sprite
    private float cronometroDesligarSprite;
    //cronometro de particulas
    private float cronometroDeParticulas;
    /// <summary>
    /// Set from jaTentou on every frame, so the sprite timer restarts every 8 seconds for as long
    /// as jaTentou stays true.
    /// </summary>
    private bool cronometroLigado; //"interruptor" de cronometro
    /// <summary>
    /// Raised only by a successful roll in capturar. While it is true it also holds back the
    /// 8-second sprite restore, so the captured monster stays hidden until the particles play.
    /// </summary>
    private bool particulasLigadas; //"interruptor" de particulas ligada
    /// <summary>
    /// Values 2 and 3 come from the intermediate and advanced selectors, but capturar goes on only
    /// for 1 or 4; any other value fails its accessory check.
    /// </summary>
    private int acessorioUsado; //com qual acessório você fez a captura(if(acessorioUsado == 1) é básico , if(acessorioUsado == 4) é perfeito)
    //Canvas de informações
    public Text cheio;

    // Start is called before the first frame update
    void Start()
    {
        particulasLigadas = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Unity's overloaded null check treats a destroyed object as null, so after the delayed
        // Destroy of inimigo a later frame looks up a fresh enemy by tag.
        if(inimigo == null)
        {
            inimigo = GameObject.FindWithTag("enemy");
        }

        if (jaTentou)
        {
            cronometroLigado = true;
        }

        if (cronometroLigado)
        {
            cronometroDesligarSprite += Time.deltaTime;
            
            // At the 8-second mark a sprite that capturar hid is shown again, but only while no
            // capture animation is pending; after a failed roll, for example, the monster
            // reappears 8 seconds after the attempt.
            if(cronometroDesligarSprite >= 8 && particulasLigadas == false)
            {
                // Covers attempts where no object with the mineMonsterInimigo tag was found, or
                // where the sprite was never hidden.
                if(mineMonsterInimigo != null && mineMonsterInimigo.activeSelf == false)
                {
                    mineMonsterInimigo.SetActive(true);
                }
                // Stopping and zeroing the count lets the next frame begin a fresh 8-second count
                // if jaTentou is still true.
                cronometroLigado = false;
                cronometroDesligarSprite = 0;
            }

        }
        
        // jaTentou is cleared only once the tagged sprite object is gone or was never found, so at
        // most one accessory is spent per monster unless setJaTentou resets the lock from outside.
        if(mineMonsterInimigo == null && jaTentou == true)
        {
            jaTentou = false;
        }

        // The 6-second particle delay ends before the 8-second Destroy delay set on the enemy, so
        // inimigo and its statusInimigo still exist when the success text reads the species name.
        if (particulasLigadas && (this.acessorioDeCaptura != null))
        {
            //inicia o cronometro de particulas
            cronometroDeParticulas += Time.deltaTime;
            //quando o cronometro chegar a x faz algo abaixo
            if (cronometroDeParticulas >= 6 && sistemaDeParticulas.activeSelf == false)
            {
                //ativa as particulas da explosão de captura
                sistemaDeParticulas.SetActive(true);
                //mostra feedback na tela para o usuário

                cheio.text = "Parabéns! Você capturou um " + inimigo.GetComponent<statusInimigo>().mineMonster + "!";

                // Clearing both flags and both timers ends the capture sequence and leaves the
                // success text on screen.
                particulasLigadas = false;
                cronometroDeParticulas = 0f;
                cronometroLigado = false;
                cronometroDesligarSprite = 0f;
            }
        }
    }

    /// <summary>
    /// Returns the last tier recorded by a selector, from 1 to 4, or 0 if no selector has run yet.
    /// </summary>
    public int getAcessorioUsado()
    {
        return acessorioUsado;
    }

    /// <summary>
    /// The four public selectors only record the tier; nothing is spent or checked until capturar
    /// runs.
    /// </summary>
    public void selecionarAcessorioBasico()
    {
        acessorioUsado = 1;
    }

    public void selecionarAcessorioIntermediario()
    {
        acessorioUsado = 2;
    }

    public void selecionarAcessorioAvancado()
    {
        acessorioUsado = 3;
    }

    public void selecionarAcessorioPerfeito()
    {
        acessorioUsado = 4;
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a key that was never set, so an unsaved slot counts as
    /// empty just like one saved as 0. The result is true if at least one of slots mm1 to mm6 is
    /// free, and false only when all six hold non-zero values.
    /// </summary>
    private bool verificarSeAlgumMMSelecionadoEstaVazio()
    {
        if(PlayerPrefs.GetInt("mm1") == 0 || PlayerPrefs.GetInt("mm2") == 0 || PlayerPrefs.GetInt("mm3") == 0 || PlayerPrefs.GetInt("mm4") == 0 || PlayerPrefs.GetInt("mm5") == 0 || PlayerPrefs.GetInt("mm6") == 0)
        {
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// The guards run in this order: enemy present, then enemy active with hp at or below zero and
    /// a free team slot, then stock of the selected accessory. Only after all of them pass, and
    /// with no attempt pending, is an accessory spent and the roll made. The player is looked up by
    /// tag on every call.
    /// </summary>
    public void capturar()
    {
        //achar player
        player = GameObject.FindWithTag("player");

        //verifica se o monstro a ser capturado não é nulo
        if (inimigo != null)
        {
            //verificação de inimigo ativo, do hp do monstro a ser capturado e se algum MM selecionado = 0
            if (inimigo.activeSelf == true && inimigo.GetComponent<statusInimigo>().hp <= 0 && verificarSeAlgumMMSelecionadoEstaVazio() == true)
            {
                //verifica se o player tem acessórios e se usou acessório correto e verifica se é de captura
                if ((player.GetComponentInParent<acessorioDeCaptura>().getQtdAcessorioBasico() > 0 && acessorioUsado == 1) || (player.GetComponentInParent<acessorioPerfeito>().getQtdAcessorioPerfeito() > 0 && acessorioUsado == 4))
                {
                    // jaTentou blocks a second attempt on the same monster; when it is true,
                    // control falls through to the full-team message check below.
                    if (!jaTentou)
                    {
                        //consumir 1 acessorio
                        if (jaTentou == false)
                        {
                            // The same tier that passed the stock check decides which counter is
                            // reduced, so each attempt that gets this far spends exactly one
                            // accessory.
                            if (acessorioUsado == 1)
                            {
                                player.GetComponentInParent<acessorioDeCaptura>().reduzirQtdAcessorioBasico(); //retirando acessório básico
                            }
                            else if (acessorioUsado == 4)
                            {
                                player.GetComponentInParent<acessorioPerfeito>().reduzirQtdAcessorioPerfeito(); //retirando acessório perfeito
                            }
                        }

                        // Set before the roll, so a success and a failure both leave the attempt
                        // marked and start Update's sprite timer.
                        jaTentou = true;


                        //sorteio
                        aleatorio = UnityEngine.Random.Range(0, 100);
                        cronometro += Time.deltaTime;

                        //controle do MM inimigo
                        mineMonsterInimigo = GameObject.FindWithTag("mineMonsterInimigo");
                        // The sprite is hidden and the accessory shown only when the tagged object
                        // is active and the statusInimigo in its parent chain reports hp at or
                        // below zero; otherwise the roll still happens with the sprite left
                        // visible.
                        if (mineMonsterInimigo != null && mineMonsterInimigo.activeSelf == true && mineMonsterInimigo.GetComponentInParent<statusInimigo>().hp <= 0)
                        {
                            //desativa o sprite do MM inimigo
                            mineMonsterInimigo.SetActive(false);
                            //ativa acessório
                            inimigo.GetComponent<ativarAcessorioDeCaptura>().ativarAcessorio();
                        }

                        //pega o acessório para fazer as variações
                        this.acessorioDeCaptura = inimigo.GetComponent<ativarAcessorioDeCaptura>().getAcessorio();

                        // Random.Range(0, 100) on ints gives 0 to 99, and the comparison is
                        // inclusive, so a rate r succeeds on r + 1 of the 100 values. A rate of 30
                        // succeeds on rolls 0 to 30, which is 31%, and any rate of 99 or more
                        // always succeeds.
                        if (aleatorio <= player.GetComponentInParent<sistemaDeCaptura>().rateDeCaptura(inimigo.GetComponent<statusInimigo>().nivel, inimigo.GetComponent<statusInimigo>().mineMonster, acessorioUsado)) //chance de captura
                        {
                            aleatorio = 0;
                            this.cronometro = 0;

                            //condições básica
                            if (inimigo.GetComponent<statusInimigo>().mineMonster == "Bulbasaur")
                            {
                                // Each known species string calls its matching creator on the
                                // player's criarMonstrosAdicionais. A name that matches no branch
                                // creates nothing, yet the particles and the delayed Destroy below
                                // still run.
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarBulbasaur();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Yvisaur")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarYvisaur();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Venosaur")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarVenosaur();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Charmander")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarCharmander();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Charmeleon")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarCharmeleon();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Charizard")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarCharizard();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Squirtle")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarSquirtle();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Wartotle")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarWartotle();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Blastoise")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarBlastoise();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Caterpie")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarCaterpie();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Metapod")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarMetapod();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Butterfree")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarButterfree();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Weedle")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarWeedle();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Kakuna")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarKakuna();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Beedrill")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarBeedrill();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Pidgey")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarPidgey();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Pidgeotto")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarPidgeotto();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Pidgeot")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarPidgeot();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Ratata")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarRatata();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Raticate")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarRaticate();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Gastly")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarGastly();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Haunter")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarHaunter();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Gengar")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarGengar();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Cubone")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarCubone();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Marowak")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarMarowak();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Kengaskan")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarKengaskan();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Scyther")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarScyther();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Pinsir")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarPinsir();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Tauros")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarTauros();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Omanyte")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarOmanyte();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Omastar")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarOmastar();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Kabuto")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarKabuto();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Kabutops")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarKabutops();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Snorlax")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarSnorlax();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Articuno")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarArticuno();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Zapdos")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarZapdos();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Moltres")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarMoltres();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Dratini")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarDratini();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Dragonair")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarDragonair();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Dragonite")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarDragonite();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Mewtwo")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarMewtwo();
                            }
                            else if (inimigo.GetComponent<statusInimigo>().mineMonster == "Mew")
                            {
                                player.GetComponentInParent<criarMonstrosAdicionais>().criarMew();
                            }

                            //ativa a variável com as particulas correspondentes ao acessório usado no ato da captura
                            sistemaDeParticulas = inimigo.GetComponent<ativarAcessorioDeCaptura>().getSistemaDeParticulas();
                            //ativa as particulas
                            particulasLigadas = true;

                            //destroi o MM inimigo
                            Destroy(inimigo, 8f);

                        }
                        else if (aleatorio > 20)
                        {
                            this.cronometro = 0;
                            aleatorio = 0;
                        }
                        // Returning after any attempt, successful or not, skips the full-team
                        // check below.
                        return;
                    }
                }
            }

            // Reached when an enemy exists but a gate failed or an attempt was already made. The
            // text changes only when all six slots are occupied, so other failed gates leave cheio
            // as it was.
            if (verificarSeAlgumMMSelecionadoEstaVazio() == false)
            {
                cheio.text = "Você já tem o máximo possível de Mine Monsters! Por favor libere um para capturar outro!";
            }
        }
    }

    /// <summary>
    /// Paired with setJaTentou so other scripts can read or clear the one-attempt lock; clearing it
    /// lets another accessory be spent on the same monster.
    /// </summary>
    public bool getJaTentou()
    {
        return jaTentou;
    }

    public void setJaTentou(bool jaTentou)
    {
        this.jaTentou = jaTentou;
    }
}
