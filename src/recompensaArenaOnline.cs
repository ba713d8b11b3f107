/*
 * Collects one arena session's rewards in fields: an investida count from batalhaArenaOnline, and
 * exp plus per-name kill counts from expPorMonsterMorto. Random drops go straight to the
 * acessorioDeCaptura and pocao components on this object. guardarRecompensa writes the session
 * totals to the PlayerPrefs keys that apresentarRecompensas shows, but only in the scene
 * "arenaInfinity".
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class recompensaArenaOnline : MonoBehaviour {

    /// <summary>
    /// Counts contacts, not damage; each darExpPorInvestida call adds exactly 1.
    /// </summary>
    float expPorInvestida;
    /// <summary>
    /// Sum of expDoMonstro over kills whose name matched a branch.
    /// </summary>
    float expPorMonstros;
    /// <summary>
    /// Counts every expPorMonsterMorto call, whether or not the name matched, and is added to a
    /// running PlayerPrefs total on save.
    /// </summary>
    int qtdMonstrosMortosNoEstagio;

    //acessorio
    int qtdAcessorioBasicoGanho;

    //pocao
    int qtdPocaoGanho;

            /// <summary>
            /// Per-name kill counts for this session, kept in memory only; guardarRecompensa does
            /// not save them.
            /// </summary>
            int qtdBulbasaur;

            int qtdYvisaur;

            int qtdVenosaur;

            int qtdCharmander;

            int qtdCharmeleon;

            int qtdCharizard;

            int qtdSquirtle;

            int qtdWartotle;

            int qtdBlastoise;

            int qtdCaterpie;

            int qtdMetapod;

            int qtdButterfree;

            int qtdWeedle;

            int qtdKakuna;

            int qtdBeedrill;

            int qtdPidgey;

            int qtdPidgeotto;

            int qtdPidgeot;

            int qtdRatata;

            int qtdRaticate;

            int qtdGastly;

            int qtdHaunter;

            int qtdGengar;

            int qtdCubone;

            int qtdMarowak;
    /// <summary>
    /// Defeat count taken from the respawn object on save and compared with the stored record.
    /// </summary>
    float testarRecorde;

    /// <summary>
    /// Roll from 0 to 99 that decides how many accessories a drop gives.
    /// </summary>
    int aleatorio;
    // Use this for initialization
    void Start()
    {
        // Both drop keys start each session at zero.
        PlayerPrefs.SetInt("qtdAcessorioBasicoGanho", 0);
        PlayerPrefs.SetInt("qtdPocaoGanho", 0);

        qtdAcessorioBasicoGanho = 0;
        qtdPocaoGanho = 0; 
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void darExpPorInvestida()
    {
        expPorInvestida++;
    }

    /// <summary>
    /// Names are compared exactly, so callers must pass the lower-case form. An unlisted name adds
    /// no exp and no per-name count, but it still counts as a kill.
    /// </summary>
    public void expPorMonsterMorto(string mineMonster, float expDoMonstro)
    {
        if (mineMonster == "bulbasaur")
        {
            qtdBulbasaur++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "yvisaur")
        {
            qtdYvisaur++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "venosaur")
        {
            qtdVenosaur++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "charmander")
        {
            qtdCharmander++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "charmeleon")
        {
            qtdCharmeleon++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "charizard")
        {
            qtdCharizard++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "squirtle")
        {
            qtdSquirtle++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "wartotle")
        {
            qtdWartotle++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "blastoise")
        {
            qtdBlastoise++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "caterpie")
        {
            qtdCaterpie++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "metapod")
        {
            qtdMetapod++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "butterfree")
        {
            qtdButterfree++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "weedle")
        {
            qtdWeedle++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "kakuna")
        {
            qtdKakuna++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "beedrill")
        {
            qtdBeedrill++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "pidgey")
        {
            qtdPidgey++;
            this.expPorMonstros += expDoMonstro;
        }
        if (mineMonster == "pidgeotto")
        {
            qtdPidgeotto++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "pidgeot")
        {
            qtdPidgeot++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "ratata")
        {
            qtdRatata++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "raticate")
        {
            qtdRaticate++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "gastly")
        {
            qtdGastly++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "haunter")
        {
            qtdHaunter++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "gengar")
        {
            qtdGengar++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "cubone")
        {
            qtdCubone++;
            this.expPorMonstros += expDoMonstro;
        }
        else if (mineMonster == "marowak")
        {
            qtdMarowak++;
            this.expPorMonstros += expDoMonstro;
        }

        // Runs after the branches whether or not any of them matched.
        qtdMonstrosMortosNoEstagio++;
    }

    //define se ganha ou nao a pocao ou os acessorios
    public void ganharOuNaoPocaoEAcessorios()
    {
        //Ganhar Acessorio - 4%
        if (Random.Range(0, 100) < 4)
        {
            // With ints, Random.Range(0, 100) returns 0 to 99, so < 4 is a 4 in 100 chance. The
            // potion roll is separate, so both can drop together.
            ganharAcessorio();
        }

        //Ganhar Pocao - 4%
        if (Random.Range(0, 100) < 4)
        {
            ganharPocao();
        }
    }

    void ganharAcessorio()
    {
        aleatorio = Random.Range(0, 100);

        // Rolls 0 to 94 give one accessory and rolls 95 to 99 give two; each one is saved to
        // PlayerPrefs at once.
        if (aleatorio < 95)
        {
            GetComponent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
        }
        else
        {
            GetComponent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
            GetComponent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
        }
    }

    void ganharPocao()
    {
        // Requires a pocao component on this same object.
        GetComponent<pocao>().adicionarQtdPocao();
    }

    public void guardarRecompensa()
    {
        // In any other scene nothing is written, so the panel shows the previous saved values.
        if (SceneManager.GetActiveScene().name == "arenaInfinity")
        {
            // Requires an object tagged "respaw" that carries respawMineMonsterInfinityArena.
            testarRecorde = GameObject.FindWithTag("respaw").GetComponent<respawMineMonsterInfinityArena>().contadorDeInimigosDerrotados;

            PlayerPrefs.SetFloat("expPorInvestida", expPorInvestida);
            PlayerPrefs.SetFloat("expPorMonstros", expPorMonstros);
            PlayerPrefs.SetFloat("qtdDeMonstrosDerrotados", testarRecorde);
            // This key adds up across sessions while the others are overwritten; a stored 12 plus
            // 3 from this session saves 15.
            PlayerPrefs.SetInt("qtdMonstrosMortosNoEstagio", PlayerPrefs.GetInt("qtdMonstrosMortosNoEstagio") + qtdMonstrosMortosNoEstagio);

            // The record only rises; it is replaced only when this session's count is strictly
            // greater.
            if (PlayerPrefs.GetFloat("recorde") < testarRecorde)
            {
                PlayerPrefs.SetFloat("recorde", testarRecorde);
            }
        }
    }

}
