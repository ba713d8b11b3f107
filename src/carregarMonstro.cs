/*
 * Shows the monster the player selected, in any scene except the online arena. On Start,
 * carregarMineMonster reads the slot number stored under "mmSelecionado" and uses it as a key
 * suffix to load that slot's name, level and experience from PlayerPrefs. It then picks the
 * matching scene object from the public fields assigned in the inspector, takes that object's
 * Animator and activates it. In the "arenaOnline" scene nothing is loaded, so mineMonster,
 * animeAtivo and mineMonsterAtivo keep their inspector values.
 */
using UnityEngine;

public class carregarMonstro : MonoBehaviour
{
    //variáveis do MM
    public string mineMonster;
    //variaveis de posicao
    private float posicaoX, posicaoY;
    //variavel de movimento
    public float speed;
    //variaveis de pontuacao
    private int nivel;
    /// <summary>
    /// Filled in carregarMineMonster from the float keys of the selected slot; they stay 0 in the
    /// online arena.
    /// </summary>
    private float expAtual;
    private float expPraUpar;
    //imagem do mM
    public Animator animeAtivo;
    //todos os minemonsters disponíveis
    public GameObject mineMonsterAtivo, mineMonsterBulbasaur, mineMonsterYvisaur, mineMonsterVenosaur, mineMonsterCharmander, mineMonsterCharmeleon, mineMonsterCharizard, mineMonsterSquirtle, mineMonsterWartotle, mineMonsterBlastoise, mineMonsterCaterpie, mineMonsterMetapod, mineMonsterButterfree, mineMonsterWeedle, mineMonsterKakuna, mineMonsterBeedrill, mineMonsterPidgey, mineMonsterPidgeotto, mineMonsterPidgeot, mineMonsterRatata, mineMonsterRaticate, mineMonsterGastly, mineMonsterHaunter, mineMonsterGengar, mineMonsterCubone, mineMonsterMarowak, mineMonsterKengaskan, mineMonsterScyther, mineMonsterPinsir, mineMonsterTauros, mineMonsterOmanyte, mineMonsterOmastar, mineMonsterKabuto, mineMonsterKabutops, mineMonsterSnorlax, mineMonsterArticuno, mineMonsterZapdos, mineMonsterMoltres, mineMonsterDratini, mineMonsterDragonair, mineMonsterDragonite, mineMonsterMewtwo, mineMonsterMew;

    // Start is called before the first frame update
    void Start()
    {
        // Runs once per component start, so a change to mmSelecionado made later takes effect only
        // when the component starts again.
        carregarMineMonster();
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void carregarMineMonster()
    {
        // The scene name comparison is exact, so any other name, including one that differs only
        // in letter case, takes the loading path.
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name != "arenaOnline") //se não estiver na cena online, rode o código abaixo
        {
            // The selected slot number is read again for each key and appended as text: slot 3
            // gives "mineMonster3", "nivel3", "expAtual3" and "expPraUpar3". A missing key yields
            // PlayerPrefs' defaults, an empty string or 0.
            mineMonster = PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")); //carrega o nome do monstro
            nivel = PlayerPrefs.GetInt("nivel" + PlayerPrefs.GetInt("mmSelecionado"));
            expAtual = PlayerPrefs.GetFloat("expAtual" + PlayerPrefs.GetInt("mmSelecionado"));
            expPraUpar = PlayerPrefs.GetFloat("expPraUpar" + PlayerPrefs.GetInt("mmSelecionado"));

            // Only the reference is chosen here. A name that matches no case leaves
            // mineMonsterAtivo as it was assigned in the inspector, and that object is the one
            // activated below.
            switch (mineMonster) //ativa o sprite correspondente ao monstro selecionado
            {
                case "Bulbasaur":
                    mineMonsterAtivo = mineMonsterBulbasaur;
                    break;

                case "Yvisaur":
                    mineMonsterAtivo = mineMonsterYvisaur;
                    break;

                case "Venosaur":
                    mineMonsterAtivo = mineMonsterVenosaur;
                    break;

                case "Charmander":
                    mineMonsterAtivo = mineMonsterCharmander;
                    break;

                case "Charmeleon":
                    mineMonsterAtivo = mineMonsterCharmeleon;
                    break;

                case "Charizard":
                    mineMonsterAtivo = mineMonsterCharizard;
                    break;

                case "Squirtle":
                    mineMonsterAtivo = mineMonsterSquirtle;
                    break;

                case "Wartotle":
                    mineMonsterAtivo = mineMonsterWartotle;
                    break;

                case "Blastoise":
                    mineMonsterAtivo = mineMonsterBlastoise;
                    break;

                case "Caterpie":
                    mineMonsterAtivo = mineMonsterCaterpie;
                    break;

                case "Metapod":
                    mineMonsterAtivo = mineMonsterMetapod;
                    break;

                case "Butterfree":
                    mineMonsterAtivo = mineMonsterButterfree;
                    break;

                case "Weedle":
                    mineMonsterAtivo = mineMonsterWeedle;
                    break;

                case "Kakuna":
                    mineMonsterAtivo = mineMonsterKakuna;
                    break;

                case "Beedrill":
                    mineMonsterAtivo = mineMonsterBeedrill;
                    break;

                case "Pidgey":
                    mineMonsterAtivo = mineMonsterPidgey;
                    break;

                case "Pidgeotto":
                    mineMonsterAtivo = mineMonsterPidgeotto;
                    break;

                case "Pidgeot":
                    mineMonsterAtivo = mineMonsterPidgeot;
                    break;

                case "Ratata":
                    mineMonsterAtivo = mineMonsterRatata;
                    break;

                case "Raticate":
                    mineMonsterAtivo = mineMonsterRaticate;
                    break;

                case "Gastly":
                    mineMonsterAtivo = mineMonsterGastly;
                    break;

                case "Haunter":
                    mineMonsterAtivo = mineMonsterHaunter;
                    break;

                case "Gengar":
                    mineMonsterAtivo = mineMonsterGengar;
                    break;

                case "Cubone":
                    mineMonsterAtivo = mineMonsterCubone;
                    break;

                case "Marowak":
                    mineMonsterAtivo = mineMonsterMarowak;
                    break;

                case "Kengaskan":
                    mineMonsterAtivo = mineMonsterKengaskan;
                    break;

                case "Scyther":
                    mineMonsterAtivo = mineMonsterScyther;
                    break;

                case "Pinsir":
                    mineMonsterAtivo = mineMonsterPinsir;
                    break;

                case "Tauros":
                    mineMonsterAtivo = mineMonsterTauros;
                    break;

                case "Omanyte":
                    mineMonsterAtivo = mineMonsterOmanyte;
                    break;

                case "Omastar":
                    mineMonsterAtivo = mineMonsterOmastar;
                    break;

                case "Kabuto":
                    mineMonsterAtivo = mineMonsterKabuto;
                    break;

                case "Kabutops":
                    mineMonsterAtivo = mineMonsterKabutops;
                    break;

                case "Snorlax":
                    mineMonsterAtivo = mineMonsterSnorlax;
                    break;

                case "Articuno":
                    mineMonsterAtivo = mineMonsterArticuno;
                    break;

                case "Zapdos":
                    mineMonsterAtivo = mineMonsterZapdos;
                    break;

                case "Moltres":
                    mineMonsterAtivo = mineMonsterMoltres;
                    break;

                case "Dratini":
                    mineMonsterAtivo = mineMonsterDratini;
                    break;

                case "Dragonair":
                    mineMonsterAtivo = mineMonsterDragonair;
                    break;

                case "Dragonite":
                    mineMonsterAtivo = mineMonsterDragonite;
                    break;

                case "Mewtwo":
                    mineMonsterAtivo = mineMonsterMewtwo;
                    break;

                case "Mew":
                    mineMonsterAtivo = mineMonsterMew;
                    break;
            }
            // Taken from whichever object was chosen, overwriting any inspector value, so
            // animeAtivo is always the Animator of the object that is set active next.
            animeAtivo = mineMonsterAtivo.GetComponent<Animator>();
            // No other monster object is switched off here; only the chosen one is set active.
            mineMonsterAtivo.SetActive(true);
        }
    }
}
