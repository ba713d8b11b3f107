/*
 * Builds a wild enemy's stats when it spawns and pays out its reward when it dies. Start reads the
 * species from gerarInimigoAleatorio, the player's level from PlayerPrefs and a bonus from the
 * respawn object's defeated-enemy count. It then runs gerarStatusAdicional, definirStatus,
 * somarAtributos and atribuirTipo in that order: random extras are rolled, the level and
 * per-species base stats are set, and both are summed into the soma fields. Update keeps the arena
 * health bar in step with hp and, once moverInimigoAleatorio reports the enemy is no longer alive,
 * hands experience and an item roll to the player's recompensa component a single time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class statusInimigo : MonoBehaviour {

    /// <summary>
    /// Species name copied from gerarInimigoAleatorio in Start. Every lookup below matches it by
    /// exact, case-sensitive string comparison.
    /// </summary>
    public string mineMonster;
    /// <summary>
    /// Found by the "respaw" tag in Start. It must carry respawMineMonsterInfinityArena, whose
    /// defeated count becomes bonus.
    /// </summary>
    public GameObject respaw;
    /// <summary>
    /// Enemy level chosen by definirLevel and raised to 70 for Mewtwo. It is added directly into
    /// expPremio.
    /// </summary>
    public int nivel;
    /// <summary>
    /// Level of the selected player monster, read from PlayerPrefs in gerarStatusAdicional and then
    /// used by definirLevel.
    /// </summary>
    public int nivelPlayer;
    /// <summary>
    /// Holds the species base value during setup and the summed total afterwards. From then on it
    /// is current health, which trocarTagInimigo and the health bar read.
    /// </summary>
    public float hp;
    /// <summary>
    /// Set to somaHp in Start and used only as the denominator of the health bar fill.
    /// </summary>
    public float hpMax;
    /// <summary>
    /// Base stats per species from definirStatus. An unrecognised species keeps whatever these
    /// fields already held, including inspector values.
    /// </summary>
    public float atq;
    public float def;
    public float spcAtq;
    public float spcDef;
    public float agi;
    /// <summary>
    /// Random extras rolled in gerarStatusAdicional, each later raised by 2 * bonus in
    /// definirStatus.
    /// </summary>
    public float adicionalHp;
    public float adicionalAtq;
    public float adicionalDef;
    public float adicionalSpcAtq;
    public float adicionalSpcDef;
    public float adicionalAgi;
    /// <summary>
    /// Final stats, base plus extra, computed once in somarAtributos.
    /// </summary>
    public float somaHp;
    public float somaAtq;
    public float somaDef;
    public float somaSpcAtq;
    public float somaSpcDef;
    public float somaAgi;
    /// <summary>
    /// Element names set by atribuirTipo. tipo2 is string.Empty for single-type species.
    /// </summary>
    private string tipo1;
    private string tipo2;
    /// <summary>
    /// Experience given on death: the species base plus bonus plus nivel.
    /// </summary>
    public float expPremio;
    /// <summary>
    /// Latch that limits the reward in Update to one frame, because vivo stays false on every later
    /// frame.
    /// </summary>
    private bool premioDado;
    /// <summary>
    /// Number of enemies already defeated, read once in Start. Each one adds 2 to every extra stat
    /// and 1 to expPremio.
    /// </summary>
    private float bonus;

    /// <summary>
    /// Assigned from the "vidaInimigo"-tagged object only in the arenaInfinity scene. Elsewhere it
    /// keeps its inspector value and Update never writes to it.
    /// </summary>
    public Image barraDeVida;

    void Start() {
        // The same scene check guards the fillAmount write in Update, so barraDeVida is never
        // touched in other scenes.
        if (SceneManager.GetActiveScene().name == "arenaInfinity") {
            barraDeVida = GameObject.FindWithTag("vidaInimigo").GetComponent<Image>();
        }
        respaw = GameObject.FindWithTag("respaw");
        premioDado = false;
        // Needs a gerarInimigoAleatorio on this object with its species already chosen, because
        // every table below depends on it. The name is also stored in PlayerPrefs, where other
        // scripts can read it.
        mineMonster = GetComponent<gerarInimigoAleatorio>().mineMonster;
        PlayerPrefs.SetString("mineMonsterInimigoAleatorio", mineMonster);
        // Read before any stat is computed, since definirStatus folds it into both the extras and
        // the reward.
        bonus = respaw.GetComponent<respawMineMonsterInfinityArena>().getQtdInimigosDerrotados();
        // Order matters. gerarStatusAdicional sets nivelPlayer, which definirLevel inside
        // definirStatus needs, and the extras must exist before definirStatus adds the bonus and
        // somarAtributos sums them.
        gerarStatusAdicional();
        definirStatus();
        somarAtributos();
        atribuirTipo();
        // Both start at the summed value, so the health bar begins full.
        hpMax = somaHp;
        hp = somaHp;
    }

    void Update() {
        if (SceneManager.GetActiveScene().name == "arenaInfinity") {
            // Fraction of health left; for example, hp 30 of hpMax 120 fills a quarter of the bar.
            barraDeVida.fillAmount = hp/hpMax;
        }
        // Death is taken from moverInimigoAleatorio.vivo, not from hp.
        if (!GetComponent<moverInimigoAleatorio>().vivo && !premioDado) {
            premioDado = true;
            // The reward goes to the recompensa found from the player object upward through its
            // parents. It passes the species and expPremio, then calls ganharOuNaoPocaoAcessorios.
            GetComponent<moverInimigoAleatorio>().player.GetComponentInParent<recompensa>().expPorMonsterMorto
            (mineMonster, expPremio);
            GetComponent<moverInimigoAleatorio>().player.GetComponentInParent<recompensa>().ganharOuNaoPocaoAcessorios();
        }
    }

    /// <summary>
    /// Sets the level first, then the species base stats and base reward, then adds the defeat
    /// bonus. Example: Charmander with bonus 4 and nivel 12 gets each extra raised by 8 and
    /// expPremio 5 + 4 + 12 = 21. An unrecognised name skips every branch, so only the bonus and
    /// level steps apply.
    /// </summary>
    private void definirStatus() {
        definirLevel();
        if (mineMonster == "Bulbasaur") {
            hp = 45;
            atq = 49;
            def = 49;
            spcAtq = 65;
            spcDef = 65;
            agi = 45;
            expPremio = 5;
        } else if (mineMonster == "Yvisaur") {
            hp = 60;
            atq = 62;
            def = 63;
            spcAtq = 80;
            spcDef = 80;
            agi = 60;
            expPremio = 10;
        } else if (mineMonster == "Venosaur") {
            hp = 80;
            atq = 82;
            def = 83;
            spcAtq = 100;
            spcDef = 100;
            agi = 80;
            expPremio = 15;
        } else if (mineMonster == "Charmander") {
            hp = 39;
            atq = 52;
            def = 43;
            spcAtq = 60;
            spcDef = 50;
            agi = 65;
            expPremio = 5;
        } else if (mineMonster == "Charmeleon") {
            hp = 58;
            atq = 64;
            def = 58;
            spcAtq = 80;
            spcDef = 65;
            agi = 80;
            expPremio = 10;
        } else if (mineMonster == "Charizard") {
            hp = 78;
            atq = 84;
            def = 78;
            spcAtq = 109;
            spcDef = 85;
            agi = 100;
            expPremio = 15;
        } else if (mineMonster == "Squirtle") {
            hp = 44;
            atq = 48;
            def = 65;
            spcAtq = 50;
            spcDef = 64;
            agi = 43;
            expPremio = 5;
        } else if (mineMonster == "Wartotle") {
            hp = 59;
            atq = 63;
            def = 80;
            spcAtq = 65;
            spcDef = 80;
            agi = 58;
            expPremio = 10;
        } else if (mineMonster == "Blastoise") {
            hp = 79;
            atq = 83;
            def = 100;
            spcAtq = 85;
            spcDef = 105;
            agi = 78;
            expPremio = 15;
        } else if (mineMonster == "Caterpie") {
            hp = 45;
            atq = 30;
            def = 35;
            spcAtq = 20;
            spcDef = 20;
            agi = 45;
            expPremio = 3;
        } else if (mineMonster == "Metapod") {
            hp = 50;
            atq = 20;
            def = 55;
            spcAtq = 25;
            spcDef = 25;
            agi = 30;
            expPremio = 8;
        } else if (mineMonster == "Butterfree") {
            hp = 60;
            atq = 45;
            def = 50;
            spcAtq = 80;
            spcDef = 80;
            agi = 70;
            expPremio = 13;
        } else if (mineMonster == "Weedle") {
            hp = 40;
            atq = 35;
            def = 30;
            spcAtq = 20;
            spcDef = 20;
            agi = 50;
            expPremio = 3;
        } else if (mineMonster == "Kakuna") {
            hp = 45;
            atq = 25;
            def = 50;
            spcAtq = 25;
            spcDef = 25;
            agi = 35;
            expPremio = 8;
        } else if (mineMonster == "Beedrill") {
            hp = 65;
            atq = 80;
            def = 40;
            spcAtq = 45;
            spcDef = 80;
            agi = 75;
            expPremio = 13;
        } else if (mineMonster == "Pidgey") {
            hp = 40;
            atq = 45;
            def = 40;
            spcAtq = 35;
            spcDef = 35;
            agi = 56;
            expPremio = 4;
        } else if (mineMonster == "Pidgeotto") {
            hp = 63;
            atq = 60;
            def = 55;
            spcAtq = 50;
            spcDef = 50;
            agi = 71;
            expPremio = 9;
        } else if (mineMonster == "Pidgeot") {
            hp = 83;
            atq = 80;
            def = 75;
            spcAtq = 70;
            spcDef = 70;
            agi = 91;
            expPremio = 14;
        } else if (mineMonster == "Ratata") {
            hp = 30;
            atq = 56;
            def = 35;
            spcAtq = 25;
            spcDef = 35;
            agi = 72;
            expPremio = 4;
        } else if (mineMonster == "Raticate") {
            hp = 55;
            atq = 81;
            def = 60;
            spcAtq = 50;
            spcDef = 70;
            agi = 97;
            expPremio = 12;
        } else if (mineMonster == "Gastly") {
            hp = 30;
            atq = 35;
            def = 30;
            spcAtq = 100;
            spcDef = 35;
            agi = 80;
            expPremio = 5;
        } else if (mineMonster == "Haunter") {
            hp = 45;
            atq = 50;
            def = 45;
            spcAtq = 115;
            spcDef = 55;
            agi = 95;
            expPremio = 10;
        } else if (mineMonster == "Gengar") {
            hp = 60;
            atq = 65;
            def = 60;
            spcAtq = 170;
            spcDef = 95;
            agi = 130;
            expPremio = 15;
        } else if (mineMonster == "Cubone") {
            hp = 50;
            atq = 50;
            def = 95;
            spcAtq = 40;
            spcDef = 50;
            agi = 35;
            expPremio = 5;
        } else if (mineMonster == "Marowak") {
            hp = 60;
            atq = 80;
            def = 110;
            spcAtq = 50;
            spcDef = 80;
            agi = 45;
            expPremio = 13;
        } else if (mineMonster == "Kengaskan") {
            hp = 105;
            atq = 95;
            def = 80;
            spcAtq = 40;
            spcDef = 80;
            agi = 90;
            expPremio = 18;
        } else if (mineMonster == "Scyther") {
            hp = 70;
            atq = 110;
            def = 80;
            spcAtq = 55;
            spcDef = 80;
            agi = 105;
            expPremio = 18;
        } else if (mineMonster == "Pinsir") {
            hp = 65;
            atq = 125;
            def = 100;
            spcAtq = 55;
            spcDef = 70;
            agi = 85;
            expPremio = 18;
        } else if (mineMonster == "Tauros") {
            hp = 75;
            atq = 100;
            def = 95;
            spcAtq = 40;
            spcDef = 70;
            agi = 110;
            expPremio = 18;
        } else if (mineMonster == "Omanyte") {
            hp = 35;
            atq = 40;
            def = 100;
            spcAtq = 90;
            spcDef = 55;
            agi = 35;
            expPremio = 10;
        } else if (mineMonster == "Omastar") {
            hp = 70;
            atq = 60;
            def = 125;
            spcAtq = 115;
            spcDef = 70;
            agi = 55;
            expPremio = 15;
        } else if (mineMonster == "Kabuto") {
            hp = 30;
            atq = 80;
            def = 90;
            spcAtq = 55;
            spcDef = 45;
            agi = 55;
            expPremio = 10;
        } else if (mineMonster == "Kabutops") {
            hp = 60;
            atq = 115;
            def = 105;
            spcAtq = 65;
            spcDef = 70;
            agi = 80;
            expPremio = 15;
        } else if (mineMonster == "Snorlax") {
            hp = 160;
            atq = 110;
            def = 65;
            spcAtq = 65;
            spcDef = 110;
            agi = 30;
            expPremio = 18;
        } else if (mineMonster == "Articuno") {
            // The same 50 that definirLevel already chose for this species.
            nivel = 50;
            hp = 90;
            atq = 85;
            def = 100;
            spcAtq = 95;
            spcDef = 125;
            agi = 85;
            expPremio = 35;
        } else if (mineMonster == "Zapdos") {
            nivel = 50;
            hp = 90;
            atq = 90;
            def = 85;
            spcAtq = 125;
            spcDef = 90;
            agi = 100;
            expPremio = 35;
        } else if (mineMonster == "Moltres") {
            nivel = 50;
            hp = 90;
            atq = 100;
            def = 90;
            spcAtq = 125;
            spcDef = 85;
            agi = 90;
            expPremio = 35;
        } else if (mineMonster == "Dratini") {
            hp = 41;
            atq = 64;
            def = 45;
            spcAtq = 50;
            spcDef = 50;
            agi = 50;
            expPremio = 12;
        } else if (mineMonster == "Dragonair") {
            hp = 61;
            atq = 84;
            def = 65;
            spcAtq = 70;
            spcDef = 70;
            agi = 70;
            expPremio = 16;
        } else if (mineMonster == "Dragonite") {
            hp = 91;
            atq = 134;
            def = 95;
            spcAtq = 100;
            spcDef = 100;
            agi = 80;
            expPremio = 22;
        } else if (mineMonster == "Mewtwo") {
            // Only Mewtwo is raised to 70, overriding definirLevel's 50, so nivelDoInimigo is
            // written again to match.
            nivel = 70;
            PlayerPrefs.SetInt("nivelDoInimigo", nivel);
            hp = 106;
            atq = 110;
            def = 90;
            spcAtq = 154;
            spcDef = 90;
            agi = 130;
            expPremio = 35;
        } else if (mineMonster == "Mew") {
            nivel = 50;
            hp = 100;
            atq = 100;
            def = 100;
            spcAtq = 100;
            spcDef = 100;
            agi = 100;
            expPremio = 35;
        }
        // Applied after the species branch, so every species, recognised or not, gets the same
        // flat increase.
        adicionalHp = adicionalHp + (2 * bonus);
        adicionalAtq = adicionalAtq + (2 * bonus);
        adicionalDef = adicionalDef + (2 * bonus);
        adicionalSpcAtq = adicionalSpcAtq + (2 * bonus);
        adicionalSpcDef = adicionalSpcDef + (2 * bonus);
        adicionalAgi = adicionalAgi + (2 * bonus);
        expPremio = expPremio + bonus;
        // Level is added last; for example, Zapdos at level 50 with bonus 0 gives 35 + 0 + 50 =
        // 85.
        expPremio = expPremio + nivel;
    }

    /// <summary>
    /// Legendary names are fixed at 50. Everyone else gets a level near the player's from the int
    /// overload of Random.Range, whose upper bound is exclusive.
    /// </summary>
    private void definirLevel() {
        if (mineMonster == "Mew" || mineMonster == "Mewtwo" || mineMonster == "Articuno" || 
        mineMonster == "Zapdos" || mineMonster == "Moltres") {
            nivel = 50;
        }
        else if ((nivelPlayer - 5) > 0) {
            nivel = Random.Range(nivelPlayer - 5, nivelPlayer + 3);
        }
        else { 
            // Below 6 the floor is 1: nivelPlayer 3 gives 1 through 5, and a missing save (0)
            // gives 1 or 2.
            nivel = Random.Range(1, nivelPlayer + 3);
        }
        // The chosen level is saved under nivelDoInimigo.
        PlayerPrefs.SetInt("nivelDoInimigo", nivel);
    }

    /// <summary>
    /// Rolls six independent extras. The conditional makes the upper bound a float, so the float
    /// overload of Random.Range is used and both ends are inclusive.
    /// </summary>
    private void gerarStatusAdicional(){
        // The key is built from the selected slot; for example, mmSelecionado 2 reads "nivel2". A
        // missing key gives 0.
        nivelPlayer = PlayerPrefs.GetInt("nivel" + PlayerPrefs.GetInt("mmSelecionado"));
        // The upper bound is 3 × level below 50 and 1.5 × level from 50 on. Level 20 rolls -3 to
        // 60, level 49 reaches 147, and level 50 reaches only 75. At level 0 the range is -3 to 0.
        adicionalHp = Random.Range(-3, (nivelPlayer < 50 ? nivelPlayer * 3: nivelPlayer * 1.5f));
        adicionalAtq = Random.Range(-3, (nivelPlayer < 50 ? nivelPlayer * 3: nivelPlayer * 1.5f));
        adicionalDef = Random.Range(-3, (nivelPlayer < 50 ? nivelPlayer * 3: nivelPlayer * 1.5f));
        adicionalSpcAtq = Random.Range(-3, (nivelPlayer < 50 ? nivelPlayer * 3: nivelPlayer * 1.5f));
        adicionalSpcDef = Random.Range(-3, (nivelPlayer < 50 ? nivelPlayer * 3: nivelPlayer * 1.5f));
        adicionalAgi = Random.Range(-3, (nivelPlayer < 50 ? nivelPlayer * 3: nivelPlayer * 1.5f));
    }

    /// <summary>
    /// Adds the extras to the base values; for example, base hp 45 plus extra 18 gives somaHp 63. A
    /// roll of -3 with bonus 0 leaves a total below its base.
    /// </summary>
    private void somarAtributos(){
        somaHp = hp + adicionalHp;
        somaAtq = atq + adicionalAtq;
        somaDef = def + adicionalDef;
        somaSpcAtq = spcAtq + adicionalSpcAtq;
        somaSpcDef = spcDef + adicionalSpcDef;
        somaAgi = agi + adicionalAgi;
        // hp now holds the total; Start assigns it again together with hpMax.
        hp = somaHp;
    }

    /// <summary>
    /// Type names are compared as strings elsewhere. Unknown names leave both types null.
    /// </summary>
    private void atribuirTipo() {
        // Single-type species get string.Empty for tipo2 rather than null, so an empty tipo2 means
        // one type and null means the name matched nothing.
        if (mineMonster == "Bulbasaur") {
            tipo1 = "Planta"; tipo2 = string.Empty;
        } else if (mineMonster == "Yvisaur") {
            tipo1 = "Planta"; tipo2 = string.Empty;
        } else if (mineMonster == "Venosaur") {
            tipo1 = "Planta"; tipo2 = string.Empty;
        } else if (mineMonster == "Charmander") {
            tipo1 = "Fogo"; tipo2 = string.Empty;
        } else if (mineMonster == "Charmeleon") {
            tipo1 = "Fogo"; tipo2 = string.Empty;
        } else if (mineMonster == "Charizard") {
            tipo1 = "Fogo"; tipo2 = string.Empty;
        } else if (mineMonster == "Squirtle") {
            tipo1 = "Agua"; tipo2 = string.Empty;
        } else if (mineMonster == "Wartotle") {
            tipo1 = "Agua"; tipo2 = string.Empty;
        } else if (mineMonster == "Blastoise") {
            tipo1 = "Agua"; tipo2 = string.Empty;
        } else if (mineMonster == "Caterpie") {
            tipo1 = "Inseto"; tipo2 = string.Empty;
        } else if (mineMonster == "Metapod") {
            tipo1 = "Inseto"; tipo2 = string.Empty;
        } else if (mineMonster == "Butterfree") {
            tipo1 = "Inseto"; tipo2 = "Voador";
        } else if (mineMonster == "Weedle") {
            tipo1 = "Inseto"; tipo2 = "Venenoso";
        } else if (mineMonster == "Kakuna") {
            tipo1 = "Inseto"; tipo2 = "Venenoso";
        } else if (mineMonster == "Beedrill") {
            tipo1 = "Inseto"; tipo2 = "Venenoso";
        } else if (mineMonster == "Pidgey") {
            tipo1 = "Normal"; tipo2 = "Voador";
        } else if (mineMonster == "Pidgeotto") {
            tipo1 = "Normal"; tipo2 = "Voador";
        } else if (mineMonster == "Pidgeot") {
            tipo1 = "Normal"; tipo2 = "Voador";
        } else if (mineMonster == "Ratata") {
            tipo1 = "Normal"; tipo2 = string.Empty;
        } else if (mineMonster == "Raticate") {
            tipo1 = "Normal"; tipo2 = string.Empty;
        } else if (mineMonster == "Gastly") {
            tipo1 = "Fantasma"; tipo2 = "Venenoso";
        } else if (mineMonster == "Haunter") {
            tipo1 = "Fantasma"; tipo2 = "Venenoso";
        } else if (mineMonster == "Gengar") {
            tipo1 = "Fantasma"; tipo2 = "Venenoso";
        } else if (mineMonster == "Cubone") {
            tipo1 = "Terra"; tipo2 = string.Empty;
        } else if (mineMonster == "Marowak") {
            tipo1 = "Terra"; tipo2 = string.Empty;
        } else if (mineMonster == "Kengaskan") {
            tipo1 = "Normal"; tipo2 = string.Empty;
        } else if (mineMonster == "Scyther") {
            tipo1 = "Inseto"; tipo2 = string.Empty;
        } else if (mineMonster == "Pinsir") {
            tipo1 = "Inseto"; tipo2 = string.Empty;
        } else if (mineMonster == "Tauros") {
            tipo1 = "Normal"; tipo2 = string.Empty;
        } else if (mineMonster == "Omanyte") {
            tipo1 = "Pedra"; tipo2 = "Agua";
        } else if (mineMonster == "Omastar") {
            tipo1 = "Pedra"; tipo2 = "Agua";
        } else if (mineMonster == "Kabuto") {
            tipo1 = "Pedra"; tipo2 = "Agua";
        } else if (mineMonster == "Kabutops") {
            tipo1 = "Pedra"; tipo2 = "Agua";
        } else if (mineMonster == "Snorlax") {
            tipo1 = "Normal"; tipo2 = string.Empty;
        } else if (mineMonster == "Articuno") {
            tipo1 = "Gelo"; tipo2 = "Voador";
        } else if (mineMonster == "Zapdos") {
            tipo1 = "Eletrico"; tipo2 = "Voador";
        } else if (mineMonster == "Moltres") {
            tipo1 = "Fogo"; tipo2 = "Voador";
        } else if (mineMonster == "Dratini") {
            tipo1 = "Dragao"; tipo2 = string.Empty;
        } else if (mineMonster == "Dragonair") {
            tipo1 = "Dragao"; tipo2 = string.Empty;
        } else if (mineMonster == "Dragonite") {
            tipo1 = "Dragao"; tipo2 = "Voador";
        } else if (mineMonster == "Mewtwo") {
            tipo1 = "Psiquico"; tipo2 = string.Empty;
        } else if (mineMonster == "Mew") {
            tipo1 = "Psiquico"; tipo2 = string.Empty;
        }
    }

    /// <summary>
    /// Null before Start runs atribuirTipo, and for unrecognised species.
    /// </summary>
    public string getTipo1() {
        return tipo1;
    }

    /// <summary>
    /// string.Empty for single-type species, null when the species was not recognised.
    /// </summary>
    public string getTipo2() {
        return tipo2;
    }
}
