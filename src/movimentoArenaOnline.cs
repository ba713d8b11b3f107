/*
 * Drives one arena fighter. Each frame it finds the opponent by the other player tag and walks
 * mineMonsterAtivo along x toward it, at speed units per second. It also sets walking, standing or
 * dead flags on an Animator that Start chose from the stored creature name. batalhaArenaOnline
 * reads animacaoDefinida to aim the knockback, and colidiu, set on contact, pauses the chase.
 * Death comes when statusArenaOnline.hp on mineMonsterAtivo reaches 0 or less.
 */
using UnityEngine;

public class movimentoArenaOnline : MonoBehaviour {

    /// <summary>
    /// Index read from "mmSelecionado"; it is appended to the per-creature key names.
    /// </summary>
    int mm;
    public float speed;
    /// <summary>
    /// Read from "nivel" plus mm at Start; batalhaArenaOnline passes it to the damage formula.
    /// </summary>
    public int nivel;

    /// <summary>
    /// Cached x of mineMonsterAtivo; it is read again each frame before being stepped and written
    /// back.
    /// </summary>
    float posicaoX;
    float posicaoY;

    /// <summary>
    /// Stored creature name in lower case, matched by carregarAnimacao.
    /// </summary>
    string mineMonster;
    public GameObject mineMonsterAtivo;

    //estados animacao:
    bool paradoDireita;
    bool paradoEsquerda;
    bool andandoDireita;
    bool andandoEsquerda;
    bool atq;
    bool def;
    bool spcAtq;
    bool esquiva;

    /// <summary>
    /// Chosen by carregarAnimacao; every definirAnimacao call writes to it.
    /// </summary>
    public Animator animeAtivo;

    //animacoes
    public Animator animeBulbasaur;
    public Animator animeYvisaur;
    public Animator animeVenosaur;
    public Animator animeCharmander;
    public Animator animeCharmeleon;
    public Animator animeCharizard;
    public Animator animeSquirtle;
    public Animator animeWartotle;
    public Animator animeBlastoise;
    public Animator animeCaterpie;
    public Animator animeMetapod;
    public Animator animeButterfree;
    public Animator animeWeedle;
    public Animator animeKakuna;
    public Animator animeBeedrill;
    public Animator animePidgey;
    public Animator animePidgeotto;
    public Animator animePidgeot;
    public Animator animeRatata;
    public Animator animeRaticate;
    public Animator animeGastly;
    public Animator animeHaunter;
    public Animator animeGengar;
    public Animator animeCubone;
    public Animator animeMarowak;
    public Animator animeKengaskan;
    public Animator animeScyther;
    public Animator animePinsir;
    public Animator animeTauros;
    public Animator animeOmanyte;
    public Animator animeOmastar;
    public Animator animeKabuto;
    public Animator animeKabutops;
    public Animator animeSnorlax;
    public Animator animeArticuno;
    public Animator animeZapdos;
    public Animator animeMoltres;
    public Animator animeDratini;
    public Animator animeDragonair;
    public Animator animeDragonite;
    public Animator animeMewtwo;
    public Animator animeMew;

    /// <summary>
    /// Looked up again every frame by tag; while it is null the fighter does not move.
    /// </summary>
    public GameObject enemy;
    /// <summary>
    /// This fighter's x minus the enemy's x, so it is negative when the enemy is to the right.
    /// </summary>
    public float distancia;

    /// <summary>
    /// Current state name; batalhaArenaOnline checks it for "andandoEsquerda" or "andandoDireita"
    /// to aim the knockback.
    /// </summary>
    public string animacaoDefinida;

    /// <summary>
    /// Set by matarMineMonster once hp reaches 0; the opponent checks it to stop chasing.
    /// </summary>
    public bool morto;

    /// <summary>
    /// Set by batalhaArenaOnline on contact and cleared by it after 1.7 seconds; while it is true
    /// the chase is paused.
    /// </summary>
    public bool colidiu;

    void Start()
    {
        colidiu = false;

        // mm must be read first, because the name and level keys append it.
        mm = PlayerPrefs.GetInt("mmSelecionado");

        morto = false;

        posicaoX = mineMonsterAtivo.gameObject.transform.position.x;
        posicaoY = mineMonsterAtivo.gameObject.transform.position.y;

        // ToLower lets a stored name in any case match the lower-case names in carregarAnimacao.
        mineMonster = PlayerPrefs.GetString("mineMonster" + mm).ToLower();

        // Must run before any definirAnimacao call, because that call writes to animeAtivo.
        carregarAnimacao();

        nivel = PlayerPrefs.GetInt("nivel" + mm);

    }

    // Update is called once per frame
    void Update()
    {
        // Movement runs before the death check, so on the frame hp drops to 0 the walking state is
        // set first and then overridden with "morto".
        moverMineMonsterArenaInfinity();

        matarMineMonster();
    }


    //move mineMonster e busca o Player
    public void moverMineMonsterArenaInfinity()
    {

        posicaoX = mineMonsterAtivo.gameObject.transform.position.x;

        // The opponent is whichever object carries the other player tag; with a third tag, enemy
        // keeps its old value.
        if (tag == "player1")
        {
            enemy = GameObject.FindWithTag("player2");
        }
        else if (tag == "player2")
        {
            enemy = GameObject.FindWithTag("player1");
        }

        // Nothing moves until an opponent exists and this fighter is alive.
        if (morto != true && enemy != null)
        {

            // A dead opponent or a recent hit sends control to the else branch, which turns
            // walking into standing, facing the same way.
            if (enemy.GetComponent<movimentoArenaOnline>().morto != true && colidiu != true)
            {

                // For example, this fighter at x=2 and the enemy at x=3 give -1, so it steps
                // right; 3.05 against 3 gives 0.05, which is inside the dead zone, so it stays
                // put.
                distancia = posicaoX - enemy.transform.position.x;

                // This reduces to distancia < -0.1, so it steps right only while the enemy is more
                // than 0.1 to the right, and stands still within 0.1.
                if (distancia < 0.5f && distancia < -0.1f)
                {
                    // Only x changes; speed 2 at 60 frames per second moves about 0.033 per frame.
                    posicaoX = posicaoX + speed * Time.deltaTime;
                    mineMonsterAtivo.transform.position = new Vector3(posicaoX, mineMonsterAtivo.transform.position.y, mineMonsterAtivo.transform.position.z);

                    animacaoDefinida = "andandoDireita";
                    definirAnimacao(animacaoDefinida);
                }

                else if (distancia > -0.5f && distancia > 0.1f)
                {
                    // This mirrors the rightward test: it reduces to distancia > 0.1, so the
                    // fighter steps left while the enemy is more than 0.1 to the left.
                    posicaoX = posicaoX - speed * Time.deltaTime;
                    mineMonsterAtivo.transform.position = new Vector3(posicaoX, mineMonsterAtivo.transform.position.y, mineMonsterAtivo.transform.position.z);

                    animacaoDefinida = "andandoEsquerda";
                    definirAnimacao(animacaoDefinida);
                }
            }

            //colocar para nao entrar em nenhum if
            else
            {
                // Only a walking state is converted; standing or dead states are left unchanged.
                if (animacaoDefinida == "andandoEsquerda")
                {
                    animacaoDefinida = "paradoEsquerda";
                    definirAnimacao(animacaoDefinida);
                }
                else if (animacaoDefinida == "andandoDireita")
                {
                    animacaoDefinida = "paradoDireita";
                    definirAnimacao(animacaoDefinida);
                }
            }
        }
        else if (morto == true)
        {
            // A dead fighter reasserts the dead state every frame; a living fighter with no enemy
            // keeps its state.
            animacaoDefinida = "morto";
            definirAnimacao(animacaoDefinida);
        }

    }

    /// <summary>
    /// Maps a state name to the four direction flags plus morto and sends all five to animeAtivo,
    /// with the dead state sent as "dormindo". An unknown name keeps the previous flags but still
    /// sends them again.
    /// </summary>
    public void definirAnimacao(string animacao)
    {
        //parado direita
        if (animacao == "paradoDireita")
        {
            paradoDireita = true;
            paradoEsquerda = false;
            andandoDireita = false;
            andandoEsquerda = false;

            // Every live state clears morto; matarMineMonster sets it again each frame while hp
            // stays at 0 or below.
            morto = false;
        }

        //parado esquerda
        else if (animacao == "paradoEsquerda")
        {
            paradoDireita = false;
            paradoEsquerda = true;
            andandoDireita = false;
            andandoEsquerda = false;

            morto = false;
        }

        //andar direita
        else if (animacao == "andandoDireita")
        {
            paradoDireita = false;
            paradoEsquerda = false;
            andandoDireita = true;
            andandoEsquerda = false;

            morto = false;
        }

        //andar esquerda
        else if (animacao == "andandoEsquerda")
        {
            paradoDireita = false;
            paradoEsquerda = false;
            andandoDireita = false;
            andandoEsquerda = true;

            morto = false;
        }
        //morto
        else if (animacao == "morto")
        {
            paradoDireita = false;
            paradoEsquerda = false;
            andandoDireita = false;
            andandoEsquerda = false;

            morto = true;
        }

        // All five parameters are written on every call, so no earlier state stays true in the
        // Animator.
        animeAtivo.SetBool("paradoDireita", paradoDireita);
        animeAtivo.SetBool("paradoEsquerda", paradoEsquerda);
        animeAtivo.SetBool("andandoDireita", andandoDireita);
        animeAtivo.SetBool("andandoEsquerda", andandoEsquerda);
        animeAtivo.SetBool("dormindo", morto);
    }

    /// <summary>
    /// Names are matched against the stored name in lower case; an unmatched name leaves
    /// animeAtivo unset, and definirAnimacao then throws.
    /// </summary>
    void carregarAnimacao()
    {
        // A matching name whose Animator field was left empty in the inspector ends the same way
        // as a name with no match.
        if (mineMonster == "bulbasaur")
        {
            animeAtivo = animeBulbasaur;
        }
        else if (mineMonster == "yvisaur")
        {
            animeAtivo = animeYvisaur;
        }
        else if (mineMonster == "venosaur")
        {
            animeAtivo = animeVenosaur;
        }
        else if (mineMonster == "charmander")
        {
            animeAtivo = animeCharmander;
        }
        else if (mineMonster == "charmeleon")
        {
            animeAtivo = animeCharmeleon;
        }
        else if (mineMonster == "charizard")
        {
            animeAtivo = animeCharizard;
        }
        else if (mineMonster == "squirtle")
        {
            animeAtivo = animeSquirtle;
        }
        else if (mineMonster == "wartotle")
        {
            animeAtivo = animeWartotle;
        }
        else if (mineMonster == "blastoise")
        {
            animeAtivo = animeBlastoise;
        }
        else if (mineMonster == "caterpie")
        {
            animeAtivo = animeCaterpie;
        }
        else if (mineMonster == "metapod")
        {
            animeAtivo = animeMetapod;
        }
        else if (mineMonster == "butterfree")
        {
            animeAtivo = animeButterfree;
        }
        else if (mineMonster == "weedle")
        {
            animeAtivo = animeWeedle;
        }
        else if (mineMonster == "kakuna")
        {
            animeAtivo = animeKakuna;
        }
        else if (mineMonster == "beedrill")
        {
            animeAtivo = animeBeedrill;
        }
        else if (mineMonster == "pidgey")
        {
            animeAtivo = animePidgey;
        }
        else if (mineMonster == "pidgeotto")
        {
            animeAtivo = animePidgeotto;
        }
        else if (mineMonster == "pidgeot")
        {
            animeAtivo = animePidgeot;
        }
        else if (mineMonster == "ratata")
        {
            animeAtivo = animeRatata;
        }
        else if (mineMonster == "raticate")
        {
            animeAtivo = animeRaticate;
        }
        else if (mineMonster == "gastly")
        {
            animeAtivo = animeGastly;
        }
        else if (mineMonster == "haunter")
        {
            animeAtivo = animeHaunter;
        }
        else if (mineMonster == "gengar")
        {
            animeAtivo = animeGengar;
        }
        else if (mineMonster == "cubone")
        {
            animeAtivo = animeCubone;
        }
        else if (mineMonster == "marowak")
        {
            animeAtivo = animeMarowak;
        }
        else if (mineMonster == "kengaskan")
        {
            animeAtivo = animeKengaskan;
        }
        else if (mineMonster == "scyther")
        {
            animeAtivo = animeScyther;
        }
        else if (mineMonster == "pinsir")
        {
            animeAtivo = animePinsir;
        }
        else if (mineMonster == "tauros")
        {
            animeAtivo = animeTauros;
        }
        else if (mineMonster == "omanyte")
        {
            animeAtivo = animeOmanyte;
        }
        else if (mineMonster == "omastar")
        {
            animeAtivo = animeOmastar;
        }
        else if (mineMonster == "kabuto")
        {
            animeAtivo = animeKabuto;
        }
        else if (mineMonster == "kabutops")
        {
            animeAtivo = animeKabutops;
        }
        else if (mineMonster == "snorlax")
        {
            animeAtivo = animeSnorlax;
        }
        else if (mineMonster == "articuno")
        {
            animeAtivo = animeArticuno;
        }
        else if (mineMonster == "zapdos")
        {
            animeAtivo = animeZapdos;
        }
        else if (mineMonster == "moltres")
        {
            animeAtivo = animeMoltres;
        }
        else if (mineMonster == "dratini")
        {
            animeAtivo = animeDratini;
        }
        else if (mineMonster == "dragonair")
        {
            animeAtivo = animeDragonair;
        }
        else if (mineMonster == "dragonite")
        {
            animeAtivo = animeDragonite;
        }
        else if (mineMonster == "mewtwo")
        {
            animeAtivo = animeMewtwo;
        }
        else if (mineMonster == "mew")
        {
            animeAtivo = animeMew;
        }
    }

    /// <summary>
    /// Runs every frame after movement, so once hp is 0 or less it overrides any state chosen
    /// earlier in that frame.
    /// </summary>
    void matarMineMonster()
    {
        // This is the same hp value that batalhaArenaOnline lowers on the opponent.
        if (mineMonsterAtivo.GetComponent<statusArenaOnline>().hp <= 0)
        {
            morto = true;

            animacaoDefinida = "morto";
            definirAnimacao(animacaoDefinida);
        }
    }
}
