/*
 * Tests for the endless arena and its score screen, built through the Cena/Host harness. Montar
 * stores a creature in slot 1 with every stat at 50 and builds the player, creature, HUD, timer,
 * respawner, attack buttons and penalty banner. Projetil and Inimigo fill prefab fields by
 * reflection, using each field's name as prefab name, tag or type. Semente steers randomness: it
 * searches seeds from 0 upward for one whose draws pass a check, then reseeds, so the game's next
 * draws repeat those values. That only holds if the scripts draw in the same order and overload as
 * the check. Surgir waits for the respawner and then seeds the enemy's species draw.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The endless arena (arenaInfinity) and its score screen (pontuacaoDosEstagios).</summary>
public class ArenaTests
{
    /// <summary>The arena's objects, joined as the scene joins them.</summary>
    class Arena
    {
        /// <summary>
        /// Fields are filled by Montar so the tests can drive each part and read its results.
        /// </summary>
        public GameObject jogador, mm;
        public status st;
        public movimento mov;
        public batalhaInfinityArena bat;
        public controleDeMovimento ctrl;
        public atacar atk;
        public recompensa rec;
        public pocao poc;
        public mostrarVidaMineMonster vida;
        public Text comandos, precisao;
        public respawMineMonsterInfinityArena resp;
        public mineMonsterENivelInfinityArena hud;
        public botoesDeAtaque botoes;
        public penalidade pen;
    }

    /// <summary>
    /// By default Charmander with bolaDeFogo in the first attack slot and bolha in the second.
    /// </summary>
    static Arena Montar(string especie = "Charmander", string ataque = "bolaDeFogo", string ataque2 = "bolha")
    {
        Cena.Abrir("arenaInfinity");
        PlayerPrefs.SetInt("mmSelecionado", 1);
        PlayerPrefs.SetString("mineMonster1", especie);
        PlayerPrefs.SetString("nick1", "Tico");
        PlayerPrefs.SetInt("nivel1", 5);
        // Every stat key for slot 1 is set to 50. The later checks of speed 0.45 (0.2 + 50 ×
        // 0.005) and the damage arguments depend on this.
        foreach (string s in new[] { "hp", "hpMax", "atq", "def", "spcAtq", "spcDef", "agi" }) PlayerPrefs.SetFloat(s + "1", 50);
        // Attack keys are "ataque" plus the attack number plus the slot: "ataque11" is attack 1 of
        // slot 1.
        PlayerPrefs.SetString("ataque11", ataque);
        PlayerPrefs.SetString("ataque21", ataque2);
        // The multiplier later shows as "x5" and scales the experience banked on the score screen.
        PlayerPrefs.SetInt("multiplicador", 5);

        // The creature is tagged "player" and parented under the player object below.
        var a = new Arena { jogador = new GameObject("jogador"), mm = new GameObject("mineMonster") { tag = "player" } };
        a.rec = a.jogador.AddComponent<recompensa>();
        a.poc = Cena.Ligar(a.jogador.AddComponent<pocao>());
        Cena.Ligar(a.jogador.AddComponent<acessorioDeCaptura>());
        Cena.Ligar(a.jogador.AddComponent<Comida>());
        a.mm.transform.SetParent(a.jogador.transform);
        a.mm.AddComponent<Rigidbody2D>();
        a.mm.AddComponent<BoxCollider2D>();
        a.st = Cena.Ligar(a.mm.AddComponent<status>());
        a.mov = a.mm.AddComponent<movimento>();
        a.mov.mineMonsterAtivo = a.mm;
        a.mov.speed = 1f;
        Cena.Ligar(a.mov);
        a.bat = a.mm.AddComponent<batalhaInfinityArena>();
        a.comandos = new GameObject("comandos").AddComponent<Text>();
        a.comandos.gameObject.AddComponent<zerarTexto>();
        a.ctrl = a.mm.AddComponent<controleDeMovimento>();
        a.ctrl.comandosDeAtaque = a.comandos;
        a.vida = a.mm.AddComponent<mostrarVidaMineMonster>();
        a.vida.mineMonster = a.mm;
        Cena.Ligar(a.vida);
        Cena.Ligar(a.mm.AddComponent<carregarMonstro>());
        a.atk = a.mm.AddComponent<atacar>();
        a.atk.comandosDeAtaque = a.comandos;
        // Each public GameObject field of atacar gets a projectile prefab named after the field.
        // Projetil looks up a type by that name in atacar's assembly, so each such field must name
        // a move type.
        foreach (FieldInfo f in typeof(atacar).GetFields())
            if (f.FieldType == typeof(GameObject)) f.SetValue(a.atk, Projetil(f.Name));
        Cena.Ligar(a.atk);

        // Its string becomes the tag, since a later test finds the formula with
        // FindWithTag("dano").
        Cena.Criar<formulaDano>("dano");
        a.precisao = Cena.Criar<Text>("precisao");
        new GameObject("vidaInimigo") { tag = "vidaInimigo" }.AddComponent<Image>();
        a.resp = new GameObject("respaw") { tag = "respaw" }.AddComponent<respawMineMonsterInfinityArena>();
        // The respawner sits at x = 3, and a spawned enemy is expected to walk left from there.
        a.resp.transform.position = new Vector3(3, 0, 0);
        a.resp.inimigo = Inimigo();
        cronometro relogio = Cena.Criar<cronometro>("cronometro");
        relogio.gameObject.AddComponent<mudancaDeCenario>();
        relogio.gameObject.AddComponent<finalizarEstagios>();
        a.hud = Cena.Criar<mineMonsterENivelInfinityArena>();
        a.botoes = Cena.Criar<botoesDeAtaque>();
        // The attack buttons start hidden; the test for bolaPsiquica expects only the two with
        // stored moves to appear.
        foreach (GameObject b in new[] { a.botoes.btnAtaque1, a.botoes.btnAtaque2, a.botoes.btnAtaque3, a.botoes.btnAtaque4 }) b.SetActive(false);
        a.pen = Cena.Criar<penalidade>();
        // The banner starts hidden so its activation can be checked.
        a.pen.objtPenalidade.SetActive(false);
        return a;
    }

    /// <summary>A move's projectile prefab, tagged with its name so that a test can find the copy.</summary>
    static GameObject Projetil(string nome)
    {
        GameObject p = Host.Prefab(nome);
        p.tag = nome;
        // The move component's type has the same name as the prefab, e.g. bolaDeFogo.
        Component golpe = p.AddComponent(typeof(atacar).Assembly.GetType(nome));
        p.AddComponent<BoxCollider2D>();
        foreach (FieldInfo f in golpe.GetType().GetFields())
        {
            // These three fields are skipped; every other GameObject field of the move gets a
            // child prefab named after the field.
            if (f.FieldType != typeof(GameObject) || f.Name == "player" || f.Name == "objInimigo" || f.Name == "dano") continue;
            GameObject parte = Host.Prefab(f.Name);
            parte.transform.SetParent(p.transform);
            f.SetValue(golpe, parte);
        }
        return p;
    }

    /// <summary>The enemy prefab: one inactive child with an Animator for each species.</summary>
    static GameObject Inimigo()
    {
        GameObject p = Host.Prefab("inimigo");
        p.tag = "enemy";
        var g = p.AddComponent<gerarInimigoAleatorio>();
        p.AddComponent<statusInimigo>();
        p.AddComponent<moverInimigoAleatorio>().speed = 0.5f;
        p.AddComponent<trocarTagInimigo>();
        p.AddComponent<Rigidbody2D>();
        p.AddComponent<BoxCollider2D>();
        foreach (FieldInfo f in typeof(gerarInimigoAleatorio).GetFields())
        {
            if (f.FieldType != typeof(GameObject) || f.Name == "mineMonsterAtivo") continue;
            // The fields are named "mineMonster" plus the species; mineMonsterCaterpie yields a
            // prefab named "Caterpie".
            GameObject especie = Host.Prefab(f.Name.Substring("mineMonster".Length));
            // Each species has an Animator so that its "dormindo" flag can be read after a defeat.
            especie.AddComponent<Animator>();
            // All species start inactive; the spawn test expects the drawn one to be active.
            especie.SetActive(false);
            especie.transform.SetParent(p.transform);
            f.SetValue(g, especie);
        }
        return p;
    }

    /// <summary>Fixes the random seed so that the next draws pass the check.</summary>
    static void Semente(Func<bool> sorteio)
    {
        // The search has no upper bound: a check no seed can pass never returns.
        for (int s = 0; ; s++)
        {
            UnityEngine.Random.InitState(s);
            // The check used up the draws, so the same seed is set again for the game code.
            if (sorteio()) { UnityEngine.Random.InitState(s); return; }
        }
    }

    /// <summary>
    /// Float draw in 1..100, tested against a half-open range.
    /// </summary>
    static bool Entre(float de, float ate) { float v = UnityEngine.Random.Range(1f, 100f); return v >= de && v < ate; }

    /// <summary>Runs frames until the respawner brings an enemy whose species draw lands in [de, ate).</summary>
    static statusInimigo Surgir(Arena a, float de, float ate)
    {
        // Up to 50 frames are run for a spawn. If none comes, spawnado stays null and the last
        // line throws.
        for (int i = 0; i < 50 && a.resp.spawnado == null; i++) Cena.Quadros(1);
        // The seed is set only after the enemy exists, so the next frame's species draw uses it.
        Semente(() => Entre(de, ate));
        Cena.Quadros(1);
        return a.resp.spawnado.GetComponent<statusInimigo>();
    }

    // Job 1
    [Fact]
    public void InimigoSurgeAndaMorreEOProximoVem()
    {
        Arena a = Montar();
        // A draw in [2, 30) at player level 5 is expected to give Caterpie.
        statusInimigo e = Surgir(a, 2, 30);
        int nivel = PlayerPrefs.GetInt("nivelDoInimigo");
        Assert.Equal("Caterpie", e.mineMonster);
        Assert.Equal("Caterpie", PlayerPrefs.GetString("mineMonsterInimigoAleatorio"));
        Assert.Equal(e.nivel, nivel);
        // For a level-5 player the enemy's level falls within 1..7.
        Assert.InRange(nivel, 1, 7);
        Assert.True(e.GetComponent<gerarInimigoAleatorio>().mineMonsterCaterpie.activeSelf);
        Assert.True(e.hp > 0 && e.hp == e.hpMax);
        float x = e.transform.position.x;
        Cena.Quadros(5);
        Assert.True(e.transform.position.x < x);
        // The HUD joins species and level with a line break.
        Assert.Equal("Charmander\nLvl: 5", a.hud.mineMonster.text);
        Assert.Equal("Caterpie", a.hud.mineMonsterInimigo.text);
        Assert.Equal("Lvl: " + nivel, a.hud.nivelInimigo.text);
        Assert.Equal("60/60", a.vida.txtVida.text);

        // Setting hp to 0 kills the enemy; two frames let the death run.
        e.hp = 0;
        Cena.Quadros(2);
        Assert.Equal("morto", e.tag);
        Assert.True(e.GetComponent<gerarInimigoAleatorio>().animeAtivo.GetBool("dormindo"));
        Assert.Null(e.GetComponent<BoxCollider2D>());
        Assert.Null(e.GetComponent<Rigidbody2D>());
        // The defeat count comes back as a float.
        Assert.Equal(1f, a.resp.getQtdInimigosDerrotados());
        // UnityEngine.Object converts to false once destroyed. The body remains after 115 frames
        // and is gone 20 frames later.
        Cena.Quadros(115);
        Assert.True(e);
        Cena.Quadros(20);
        Assert.False(e);
        GameObject proximo = GameObject.FindWithTag("enemy");
        Assert.NotNull(proximo);
        Assert.True(proximo.GetComponent<moverInimigoAleatorio>().vivo);
    }

    // Job 2
    [Fact]
    public void InvestidaEmpurraEFereOsDois()
    {
        // Pidgeotto lets the test read its own animator flags.
        Arena a = Montar("Pidgeotto");
        statusInimigo e = Surgir(a, 2, 30);
        // Each order writes a message with the nick "Tico" and sets speed: 0.2 walking, 0 waiting,
        // 0.2 + agi × 0.005 running.
        a.ctrl.andar();
        Assert.Equal("Tico, va com calma!", a.comandos.text);
        Assert.Equal(0.2f, a.mov.speed);
        a.ctrl.parar();
        Assert.Equal("Tico, aguarde!", a.comandos.text);
        Assert.Equal(0f, a.mov.speed);
        a.ctrl.correr();
        Assert.Equal("Tico, pegue ele!", a.comandos.text);
        Assert.Equal(0.2f + 50 * 0.005f, a.mov.speed, 4);
        float x = a.mm.transform.position.x;
        Cena.Quadros(2);
        Assert.True(a.mm.transform.position.x > x);
        Assert.True(a.mov.animePidgeotto.GetBool("andandoDireita"));

        float hpJogador = a.st.hp, hpInimigo = e.hp;
        // Contact pushes the enemy to (50, 50) and bounces the creature back to (-50, 65); both
        // lose hp at once, before any frame runs.
        Host.Touch(a.mm, e.gameObject);
        Assert.Equal(50f, e.GetComponent<Rigidbody2D>().velocity.x);
        Assert.Equal(50f, e.GetComponent<Rigidbody2D>().velocity.y);
        Assert.Equal(-50f, a.mm.GetComponent<Rigidbody2D>().velocity.x);
        Assert.Equal(65f, a.mm.GetComponent<Rigidbody2D>().velocity.y);
        Assert.True(a.st.hp < hpJogador);
        Assert.True(e.hp < hpInimigo);
        x = a.mm.transform.position.x;
        Cena.Quadros(5);
        // While the collision state holds, the creature keeps its x and faces right standing
        // still.
        Assert.True(a.bat.getColidiu());
        Assert.Equal(x, a.mm.transform.position.x);
        Assert.True(a.mov.animePidgeotto.GetBool("paradoDireita"));
        // Saving writes the charge experience, 1 for this one charge, to PlayerPrefs.
        a.rec.guardarRecompensa();
        Assert.Equal(1f, PlayerPrefs.GetFloat("expPorInvestida"));
    }

    // Job 3
    [Fact]
    public void AtaqueDisparaComEsperaEFereComVantagem()
    {
        // Mew with bolaPsiquica and bolha; the psychic move on a Psychic user earns the same-type
        // bonus.
        Arena a = Montar("Mew", "bolaPsiquica");
        // Set before any frame runs, so the damage check below uses an attacker value of 10.
        PlayerPrefs.SetFloat("spcAtq1", 10);
        statusInimigo e = Surgir(a, 2, 30);
        Assert.True(a.botoes.btnAtaque1.activeSelf);
        Assert.True(a.botoes.btnAtaque2.activeSelf);
        Assert.False(a.botoes.btnAtaque3.activeSelf);
        // Labels show the stored move name with its first letter capitalised.
        Assert.Equal("BolaPsiquica", a.botoes.infoAtaque1.text);
        Assert.Equal("Bolha", a.botoes.infoAtaque2.text);

        a.atk.chamarAtaque1();
        Assert.Equal("Tico, use Bola Psiquica!", a.comandos.text);
        // The second call right after the first leaves the message unchanged, so moves are kept
        // from firing together.
        a.atk.chamarAtaque2();
        Assert.Equal("Tico, use Bola Psiquica!", a.comandos.text);
        Cena.Quadros(1);
        // One frame after firing, cooldown 1 shows 5.
        Assert.Equal("5", a.atk.infoColdown1.text);
        GameObject bola = GameObject.FindWithTag("bolaPsiquica");
        Assert.NotNull(bola);

        // The hit roll, then the damage roll at 100%: psychic on a bug, with the same-type bonus.
        Semente(() => UnityEngine.Random.Range(0, 101) < 100 && UnityEngine.Random.Range(85, 101) == 100);
        float hp = e.hp;
        // Arguments: level 5, the formula's factor 90, attacker 10, the enemy's spcDef, roll 100,
        // then the move type, the attacker's two types and the defender's two types.
        float esperado = GameObject.FindWithTag("dano").GetComponent<formulaDano>().dano(5, 90, 10, e.somaSpcDef, 100, "Psiquico", "Psiquico", "", "Inseto", "");
        Host.Touch(bola, e.gameObject);
        Assert.Equal(hp - esperado, e.hp, 3);
        Cena.Quadros(1);
        Assert.False(bola);

        // Fourteen frames later the cooldown reads 3 and attack 1 is still blocked, while attack 2
        // keeps its own timer.
        Cena.Quadros(14);
        Assert.Equal("3", a.atk.infoColdown1.text);
        a.comandos.text = "";
        a.atk.chamarAtaque1();
        Assert.Equal("", a.comandos.text);
        a.atk.chamarAtaque2();
        Assert.Equal("Tico, use Bolha!", a.comandos.text);
        Assert.NotNull(GameObject.FindWithTag("bolha"));
        // The message is cleared again after 31 frames.
        Cena.Quadros(31);
        Assert.Equal("", a.comandos.text);
    }

    // Job 4
    [Fact]
    public void CronometroMostraMinutosESegundosAteOFim()
    {
        // The second argument is the frame length in seconds.
        Cena.Abrir("arenaInfinity");
        cronometro c = Cena.Criar<cronometro>("cronometro");
        Cena.Quadros(2, 1f);
        Assert.Equal("09:59", c.txtTempo.text);
        // Frame totals 2, 536, 571, 596 and 606 map to the shown times. At the end the display
        // stops at 00:00 while the value itself reaches zero or below.
        Cena.Quadros(534, 1f);
        Assert.Equal("01:05", c.txtTempo.text);
        Cena.Quadros(35, 1f);
        Assert.Equal("00:30", c.txtTempo.text);
        Cena.Quadros(25, 1f);
        Assert.Equal("00:05", c.txtTempo.text);
        Cena.Quadros(10, 1f);
        Assert.Equal("00:00", c.txtTempo.text);
        Assert.True(c.getTempoCronometro() <= 0);
    }

    [Fact]
    public void FaixaDePenalidadeDizOsMotivos()
    {
        // With no penalty flag the banner stays hidden.
        Arena a = Montar();
        Cena.Quadros(1);
        Assert.False(a.pen.objtPenalidade.activeSelf);

        a = Montar();
        // The general flag turns the banner on, and the two reason flags are listed in the order
        // Sono, Fome.
        PlayerPrefs.SetInt("penalidade1", 1);
        PlayerPrefs.SetInt("penalidadeSono1", 1);
        PlayerPrefs.SetInt("penalidadeFome1", 1);
        Cena.Quadros(1);
        Assert.True(a.pen.objtPenalidade.activeSelf);
        Assert.Equal("Penalidade de 25% nos status.\nMotivo: Sono Fome", a.pen.txtPenalidade.text);
    }

    [Fact]
    public void PocaoCuraVinteAteOMaximoEGastaUma()
    {
        Arena a = Montar();
        // Two potions are stored under "p".
        PlayerPrefs.SetInt("p", 2);
        Cena.Quadros(1);
        Assert.Equal(60f, a.st.hpMax);
        a.st.hp = 30;
        // 30 + 20 = 50. At 55, 55 + 20 is capped at the maximum of 60. With none left, hp stays at
        // 40.
        a.poc.usarPorcao();
        Assert.Equal(50f, a.st.hp);
        Assert.Equal("x 1", a.poc.infoQtdPocao.text);
        a.st.hp = 55;
        a.poc.usarPorcao();
        Assert.Equal(60f, a.st.hp);
        Assert.Equal(0, PlayerPrefs.GetInt("p"));
        a.st.hp = 40;
        a.poc.usarPorcao();
        Assert.Equal(40f, a.st.hp);
        Assert.Equal("x 0", a.poc.infoQtdPocao.text);
    }

    // Job 5
    [Fact]
    public void FimDoTempoGuardaOsGanhosEAPontuacaoOsMostra()
    {
        Arena a = Montar();
        statusInimigo e = Surgir(a, 2, 30);
        // The charge earns charge experience before the kill.
        Host.Touch(a.mm, e.gameObject);
        e.hp = 0;
        Cena.Quadros(1);
        // The kill's draws in order: accessory, how many, potion, diamonds.
        Semente(() => UnityEngine.Random.Range(0, 101) < 4 && UnityEngine.Random.Range(0, 101) >= 0
            && UnityEngine.Random.Range(0, 101) < 4 && UnityEngine.Random.Range(0, 101) < 5.5f);
        Cena.Quadros(1);
        Assert.InRange(PlayerPrefs.GetInt("acessorioDeCapturaBasico"), 1, 2);
        Assert.Equal(1, PlayerPrefs.GetInt("p"));
        Assert.InRange(PlayerPrefs.GetInt("mary"), 1, 5);

        // Sixty-one frames of 10 s outlast the timer, so the score scene opens.
        Cena.Quadros(61, 10f);
        Assert.Equal("pontuacaoDosEstagios", Cena.Ativa);
        Assert.Equal(1f, PlayerPrefs.GetFloat("expPorInvestida"));
        Assert.Equal(e.expPremio, PlayerPrefs.GetFloat("expPorMonstros"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("qtdDeMonstrosDerrotados"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("recorde"));

        // The photo starts hidden so that showing it for the stored species can be checked.
        var r = Cena.Criar<apresentarRecompensas>();
        var foto = Cena.Criar<fotoNaPontuacao>();
        foto.fotoCharmander.SetActive(false);
        Cena.Criar<limparPontuacao>();
        Cena.Quadros(1);
        Assert.Equal("1", r.infoExpPorAtaque.text);
        Assert.Equal("x5", r.infoMultiplicadorExpPorAtaque.text);
        Assert.Equal("" + e.expPremio, r.infoExpPorMonstroDerrotado.text);
        Assert.Equal("1", r.infoMonstrosDerrotados.text);
        Assert.Equal("1", r.infoRecordeMonstrosDerrotados.text);
        // (charge exp 1 + enemy prize) × multiplier 5 is banked into slot 1's current experience.
        Assert.Equal((1 + e.expPremio) * 5, PlayerPrefs.GetFloat("expAtual1"));
        Assert.True(foto.fotoCharmander.activeSelf);
        // After display, the charge experience is reset to 0.
        Assert.Equal(0f, PlayerPrefs.GetFloat("expPorInvestida"));
    }

    [Fact]
    public void QuedaParaOsComandosETerminaDezSegundosDepois()
    {
        Arena a = Montar();
        statusInimigo e = Surgir(a, 2, 30);
        Host.Touch(a.mm, e.gameObject);
        // With the creature's hp at 0 it falls asleep and ignores attack and run orders.
        a.st.hp = 0;
        Cena.Quadros(2);
        Assert.True(a.mov.morto);
        Assert.True(a.mov.animeCharmander.GetBool("dormindo"));
        a.comandos.text = "";
        a.atk.chamarAtaque1();
        a.ctrl.correr();
        Assert.Equal("", a.comandos.text);
        // The stage keeps running for 94 frames after the fall and ends within the next 10.
        Cena.Quadros(94);
        Assert.Equal("arenaInfinity", Cena.Ativa);
        Cena.Quadros(10);
        Assert.Equal("pontuacaoDosEstagios", Cena.Ativa);
        Assert.Equal(1f, PlayerPrefs.GetFloat("expPorInvestida"));
    }

    // Job 6
    [Fact]
    public void SetasMovemOObjetoNoSeuEixo()
    {
        Cena.Abrir("arenaInfinity");
        // At speed 2, five frames move the object one unit along the pressed arrow's axis.
        var m = Cena.Criar<movimentoArenaMiniMonster>();
        m.speed = 2f;
        try
        {
            foreach (var (tecla, dx, dy) in new[] { (KeyCode.RightArrow, 1f, 0f), (KeyCode.UpArrow, 0f, 1f), (KeyCode.LeftArrow, -1f, 0f), (KeyCode.DownArrow, 0f, -1f) })
            {
                Vector3 antes = m.transform.position;
                Host.SetKey(tecla, true);
                Cena.Quadros(5);
                Host.SetKey(tecla, false);
                Assert.Equal(antes.x + dx, m.transform.position.x, 3);
                Assert.Equal(antes.y + dy, m.transform.position.y, 3);
            }
        }
        finally
        {
            // Key state is static in Host, so every key is released even when an assert fails.
            foreach (KeyCode k in Enum.GetValues(typeof(KeyCode))) Host.SetKey(k, false);
        }
    }

    // Rules: formulaDano
    [Theory]
    [InlineData("Normal", "Fantasma", "", 0)]
    [InlineData("Normal", "Voador", "Fantasma", 0)]
    [InlineData("Fogo", "Agua", "Planta", 2)]
    [InlineData("Fogo", "Agua", "", 1)]
    [InlineData("Agua", "Fogo", "", 2)]
    [InlineData("Eletrico", "Agua", "Pedra", 2)]
    [InlineData("Eletrico", "Pedra", "", 0)]
    [InlineData("Terra", "Pedra", "Voador", 2)]
    [InlineData("Terra", "Voador", "", 0)]
    [InlineData("Voador", "Planta", "", 2)]
    [InlineData("Voador", "Normal", "Planta", 2)]
    [InlineData("Psiquico", "Fantasma", "Venenoso", 2)]
    [InlineData("Dragao", "Dragao", "", 2)]
    public void VantagemDeTipoSegueATabela(string ataque, string tipo1, string tipo2, float fator)
    {
        Cena.Abrir("arenaInfinity");
        formulaDano f = Cena.Criar<formulaDano>("dano");
        // With no attacker types there is no same-type bonus, and roll 100 gives no reduction. The
        // expected factor multiplies this typeless result.
        float neutro = f.dano(10, 40, 50, 50, 100, ataque, "", "", "", "");
        Assert.Equal(fator * neutro, f.dano(10, 40, 50, 50, 100, ataque, "", "", tipo1, tipo2), 3);
    }

    [Fact]
    public void DanoDaFormulaComBonusDoAtacanteEVantagemSobreODefensor()
    {
        Cena.Abrir("arenaInfinity");
        formulaDano f = Cena.Criar<formulaDano>("dano");
        // ((10 * 2 / 5 + 2) * 40 * 60 / 30) / 50 + 2 = 11.6
        Assert.Equal(11.6f * 0.9f, f.dano(10, 40, 60, 30, 90, "Normal", "Fogo", "", "Agua", ""), 3);
        Assert.Equal(11.6f * 1.5f * 2 * 0.9f, f.dano(10, 40, 60, 30, 90, "Fogo", "Fogo", "", "Planta", ""), 3);
        Assert.Equal(11.6f * 1.5f, f.dano(10, 40, 60, 30, 100, "Agua", "Normal", "Agua", "Normal", ""), 3);
        Assert.Equal(11.6f, f.dano(10, 40, 60, 30, 100, "Fogo", "Planta", "", "Fogo", ""), 3);
    }

    [Theory]
    [InlineData("Haunter", "Fantasma", "Venenoso")]
    [InlineData("Mew", "Psiquico", "")]
    [InlineData("Mewtwo", "Psiquico", "")]
    public void InimigoTemOsTiposDasRegras(string especie, string tipo1, string tipo2)
    {
        // Haunter is in no tier of the draw, so the species is set on the generator as in the editor.
        Cena.Abrir("arenaInfinity");
        new GameObject("vidaInimigo") { tag = "vidaInimigo" }.AddComponent<Image>();
        new GameObject("respaw") { tag = "respaw" }.AddComponent<respawMineMonsterInfinityArena>();
        var go = new GameObject("inimigo") { tag = "enemy" };
        // The generator is disabled so its draw cannot replace the species set here, and the mover
        // is disabled with vivo set, so only the status script runs.
        var g = go.AddComponent<gerarInimigoAleatorio>();
        g.enabled = false;
        g.mineMonster = especie;
        statusInimigo s = go.AddComponent<statusInimigo>();
        var m = go.AddComponent<moverInimigoAleatorio>();
        m.enabled = false;
        m.vivo = true;
        Cena.Quadros(1);
        Assert.Equal(tipo1, s.getTipo1());
        Assert.Equal(tipo2, s.getTipo2());
    }

    // Rules: the enemy draw
    [Theory]
    [InlineData(100, "Pidgeotto")]
    [InlineData(99, "Beedrill")]
    [InlineData(11, "Beedrill")]
    [InlineData(10, "Kakuna")]
    [InlineData(6, "Kakuna")]
    [InlineData(5, "Weedle")]
    [InlineData(0, "Weedle")]
    public void EspecieSegueAFaixaDoNivel(int nivel, string especie)
    {
        Cena.Abrir("arenaInfinity");
        // Slot 2's level picks the tier, and a draw in [48, 50) picks a species in it. The rows
        // test each side of the 5/6, 10/11 and 99/100 boundaries.
        PlayerPrefs.SetInt("mmSelecionado", 2);
        PlayerPrefs.SetInt("nivel2", nivel);
        var g = Cena.Criar<gerarInimigoAleatorio>("enemy");
        Semente(() => Entre(48, 50));
        Cena.Quadros(1);
        Assert.Equal(especie, g.mineMonster);
        Assert.Equal(especie, g.mineMonsterAtivo.name.Substring("mineMonster".Length));
    }

    [Theory]
    [InlineData(1, false, 91, 101, "Mew")]
    [InlineData(150, false, 0, 26, "Articuno")]
    [InlineData(8, true, 0, 5, "Dratini")]
    [InlineData(50, true, 95, 100, "Scyther")]
    [InlineData(12, false, 91, 101, "Mew", true)]
    public void RarosELendariosTambemSaem(int nivel, bool raro, int de, int ate, string especie, bool topo = false)
    {
        Cena.Abrir("arenaInfinity");
        PlayerPrefs.SetInt("nivel0", nivel);
        var g = Cena.Criar<gerarInimigoAleatorio>("enemy");
        // The first draw picks the rare (below 1.5) or legendary (from 99.8, or exactly the top
        // roll of 100) branch, the second the species.
        Semente(() =>
        {
            // The top case needs a float draw of exactly 100. Rare uses [1, 1.5), legendary [99.8,
            // 100).
            if (!(topo ? UnityEngine.Random.Range(1f, 100f) == 100 : raro ? Entre(1, 1.5f) : Entre(99.8f, 100))) return false;
            // Rare species come from a float in 0..1 times 100, truncated; legendary ones from an
            // int in 0..100.
            int v = raro ? (int)(UnityEngine.Random.Range(0f, 1f) * 100) : UnityEngine.Random.Range(0, 101);
            return v >= de && v < ate;
        });
        Cena.Quadros(1);
        Assert.Equal(especie, g.mineMonster);
        Assert.True(g.mineMonsterAtivo.activeSelf);
    }

    // Rules: hit and miss, for every move
    [Theory]
    [InlineData("ataqueDeAsa", 100)]
    [InlineData("bolaDeFogo", 100)]
    [InlineData("bolaEletrica", 100)]
    [InlineData("bolaNegra", 100)]
    [InlineData("bolaPsiquica", 100)]
    [InlineData("bolha", 100)]
    [InlineData("cabecada", 100)]
    [InlineData("folhaNavalha", 95)]
    [InlineData("golpeDeCorpo", 100)]
    [InlineData("lancarPedra", 90)]
    [InlineData("megaSoco", 85)]
    [InlineData("ossoBumerangue", 90)]
    [InlineData("rajada", 100)]
    [InlineData("tesouraX", 100)]
    [InlineData("ventoDePrata", 100)]
    public void GolpeAcertaAbaixoDaPrecisaoEErraNela(string golpe, int precisao)
    {
        // Both attack slots hold the same move, so the second firing can test a miss.
        Arena a = Montar("Charmander", golpe, golpe);
        statusInimigo e = Surgir(a, 2, 30);
        a.atk.chamarAtaque1();
        Cena.Quadros(1);
        GameObject p = GameObject.FindWithTag(golpe);
        float hp = e.hp;
        // An int roll of precision − 1 is the highest that still hits.
        Semente(() => UnityEngine.Random.Range(0, 100) == precisao - 1);
        Host.Touch(p, e.gameObject);
        Cena.Quadros(1);
        Assert.True(e.hp < hp);
        Assert.False(p);
        Assert.Equal("", a.precisao.text);

        Cena.Quadros(15);
        a.atk.chamarAtaque2();
        Cena.Quadros(1);
        p = GameObject.FindWithTag(golpe);
        hp = e.hp;
        // A full-accuracy move hits even on a draw that once gave 100; any other misses at its accuracy.
        Semente(() => precisao == 100 ? UnityEngine.Random.Range(0, 101) == 100 : UnityEngine.Random.Range(0, 100) == precisao);
        Host.Touch(p, e.gameObject);
        Cena.Quadros(1);
        if (precisao == 100)
        {
            Assert.True(e.hp < hp);
            Assert.False(p);
            return;
        }
        Assert.Equal(hp, e.hp);
        Assert.Equal("Errou!", a.precisao.text);
        // A miss removes the projectile's collider but leaves the object; the text goes after 20
        // frames and the projectile after 40 more.
        Assert.Null(p.GetComponent<Collider2D>());
        // Short-range moves too wait out the timer: the text goes at 2 s, the move at 6 s.
        Cena.Quadros(20);
        Assert.Equal("", a.precisao.text);
        Assert.True(p);
        Cena.Quadros(40);
        Assert.False(p);
    }
}
