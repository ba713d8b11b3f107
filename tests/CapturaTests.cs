/*
 * Exercises the arena capture flow from start to end. Each test opens the arena scene with a
 * chosen stock of basic and perfect accessories, a set of taken team slots and a hand-built wild
 * enemy. It then drives captura's selection calls and capturar, and checks PlayerPrefs, the stock
 * labels, the enemy's child objects and the message text frame by frame. The fighter side keeps
 * captura, both accessory counters, sistemaDeCaptura and criarMonstrosAdicionais on one object
 * tagged player. The enemy carries ativarAcessorioDeCaptura and four inactive children. The last
 * two tests call the chance formula and the accessory panel toggle on their own.
 */
using UnityEngine;
using Xunit;

public class CapturaTests
{
    /// <summary>The arena's part in a capture: the fighter (captura and its helpers on one object
    /// tagged player) and a wild enemy with its sprite, accessories and particles as children.</summary>
    class Arena
    {
        public captura cap;
        public acessorioDeCaptura basico;
        public acessorioPerfeito perfeito;
        /// <summary>
        /// inimigo is the enemy root, which a finished capture destroys; sprite is its tagged
        /// child, which an attempt hides and a failed roll shows again.
        /// </summary>
        public GameObject inimigo, sprite;
        public ativarAcessorioDeCaptura ativar;
    }

    /// <summary>
    /// Creates a named child under pai and sets its active flag before any frame runs, so the tests
    /// can later see which child an attempt switched on.
    /// </summary>
    static GameObject Filho(GameObject pai, string nome, bool ativo)
    {
        var go = new GameObject(nome);
        go.transform.SetParent(pai.transform);
        go.SetActive(ativo);
        return go;
    }

    /// <summary>Opens the arena with the given stock and an enemy of that species, level and hp.
    /// statusInimigo is built with its fields set and left disabled: its own roll is the arena's job.</summary>
    static Arena Abrir(string especie, int nivel, float hp, int basicos, int perfeitos, params int[] ocupados)
    {
        // Cena.Abrir deletes every PlayerPrefs key and reseeds the random draws, so the stock and
        // slot keys must be written after it or they would be wiped.
        Cena.Abrir("arenaInfinity");
        PlayerPrefs.SetInt("acessorioDeCapturaBasico", basicos);
        PlayerPrefs.SetInt("acessorioDeCapturaPerfeito", perfeitos);
        // Each number in ocupados marks that team slot as taken with mm<n> = 1; unlisted slots
        // stay 0 and count as free, so with ocupados 1 and 3 the first free slot is 2.
        foreach (int n in ocupados) PlayerPrefs.SetInt("mm" + n, 1);

        var a = new Arena();
        // Cena.Ligar fills the accessory scripts' empty UI fields, so their stock labels exist to
        // be read; sistemaDeCaptura and criarMonstrosAdicionais are added without it.
        a.cap = Cena.Criar<captura>("player");
        GameObject player = a.cap.gameObject;
        a.basico = Cena.Ligar(player.AddComponent<acessorioDeCaptura>());
        a.perfeito = Cena.Ligar(player.AddComponent<acessorioPerfeito>());
        player.AddComponent<sistemaDeCaptura>();
        player.AddComponent<criarMonstrosAdicionais>();

        a.inimigo = new GameObject("inimigo") { tag = "enemy" };
        statusInimigo s = a.inimigo.AddComponent<statusInimigo>();
        // statusInimigo is disabled right after AddComponent, before its first frame, so the
        // species, level and hp set here stay as given; the tests capture only at hp 0, and hp 0.5
        // is refused.
        s.enabled = false;
        s.mineMonster = especie;
        s.nivel = nivel;
        s.hp = hp;
        a.sprite = Filho(a.inimigo, "sprite", true);
        a.sprite.tag = "mineMonsterInimigo";
        // The enemy's ativarAcessorioDeCaptura is wired by hand to the enemy and to four children
        // that start inactive; the tests read which accessory and particle object an attempt turns
        // on.
        a.ativar = a.inimigo.AddComponent<ativarAcessorioDeCaptura>();
        a.ativar.inimigo = a.inimigo;
        a.ativar.acessorioBasico = Filho(a.inimigo, "acessorioBasico", false);
        a.ativar.acessorioPerfeito = Filho(a.inimigo, "acessorioPerfeito", false);
        a.ativar.sistemaDeParticulasBasico = Filho(a.inimigo, "particulasBasico", false);
        a.ativar.sistemaDeParticulasPerfeito = Filho(a.inimigo, "particulasPerfeito", false);
        // One half-second frame lets every script start, so the stock labels already read "x n"
        // before a test acts.
        Cena.Quadros(1, 0.5f);
        return a;
    }

    /// <summary>Asserts that an attempt took nothing: stock, slots, sprite and accessories as they were.</summary>
    static void NadaCapturado(Arena a, int basicos, int perfeitos)
    {
        Assert.Equal(basicos, PlayerPrefs.GetInt("acessorioDeCapturaBasico"));
        Assert.Equal(perfeitos, PlayerPrefs.GetInt("acessorioDeCapturaPerfeito"));
        Assert.Equal("x " + basicos, a.basico.infoQtdAcessorioBasico.text);
        // Slot 2 is the first free slot in every test that uses this helper, so an empty
        // mineMonster2 shows no creature was stored.
        Assert.Equal("", PlayerPrefs.GetString("mineMonster2"));
        Assert.True(a.sprite.activeSelf);
        Assert.False(a.ativar.acessorioBasico.activeSelf);
        Assert.False(a.ativar.acessorioPerfeito.activeSelf);
        // getJaTentou still false means the attempt lock was never set.
        Assert.False(a.cap.getJaTentou());
    }

    [Fact]
    public void CapturaComAcessorioPerfeitoGuardaNoPrimeiroSlotLivre()
    {
        // Pidgey at level 5 and hp 0, with 3 basic and 2 perfect accessories and slots 1 and 3
        // taken, so the capture should land in slot 2.
        Arena a = Abrir("Pidgey", 5, 0, 3, 2, 1, 3);
        Assert.Equal("x 3", a.basico.infoQtdAcessorioBasico.text);
        Assert.Equal("x 2", a.perfeito.infoQtdAcessorioPerfeito.text);

        a.cap.selecionarAcessorioPerfeito();
        // The roll passes here, so exactly one perfect accessory is spent and the basic stock
        // stays at 3.
        a.cap.capturar();

        Assert.Equal("x 1", a.perfeito.infoQtdAcessorioPerfeito.text);
        Assert.Equal(1, PlayerPrefs.GetInt("acessorioDeCapturaPerfeito"));
        Assert.Equal("x 3", a.basico.infoQtdAcessorioBasico.text);
        Assert.False(a.sprite.activeSelf);
        Assert.True(a.ativar.acessorioPerfeito.activeSelf);
        Assert.False(a.ativar.acessorioBasico.activeSelf);

        Assert.Equal(1, PlayerPrefs.GetInt("mm2"));
        Assert.Equal(1, PlayerPrefs.GetInt("monstroExiste2"));
        Assert.Equal("Pidgey", PlayerPrefs.GetString("mineMonster2"));
        Assert.Equal("Pidgey", PlayerPrefs.GetString("nick2"));
        // The stored creature starts at level 1 whatever the enemy's level was (5 here), with
        // fixed starting stats and exp thresholds.
        Assert.Equal(1, PlayerPrefs.GetInt("nivel2"));
        Assert.Equal(40f, PlayerPrefs.GetFloat("hp2"));
        Assert.Equal(40f, PlayerPrefs.GetFloat("hpMax2"));
        Assert.Equal(50f, PlayerPrefs.GetFloat("agi2"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("expAtual2"));
        Assert.Equal(150f, PlayerPrefs.GetFloat("expPraUpar2"));
        Assert.Equal(55f, PlayerPrefs.GetFloat("expPraUparAgi2"));
        // mm4 stays 0: only the first free slot is filled, not every free one.
        Assert.Equal(0, PlayerPrefs.GetInt("mm4"));

        // Eleven half-second frames after the call (5.5 s), the particles are still off and there
        // is no message; the twelfth frame (6 s) turns them on and writes the message.
        Cena.Quadros(11, 0.5f);
        Assert.False(a.ativar.sistemaDeParticulasPerfeito.activeSelf);
        Assert.Equal("", a.cap.cheio.text);
        Cena.Quadros(1, 0.5f);
        Assert.True(a.ativar.sistemaDeParticulasPerfeito.activeSelf);
        Assert.Equal("Parabéns! Você capturou um Pidgey!", a.cap.cheio.text);
        Assert.False(a.sprite.activeSelf);

        Cena.Quadros(3, 0.5f);
        // Unity's bool conversion of a destroyed object reads false, so the enemy survives three
        // more frames and is gone after the fourth.
        Assert.True(a.inimigo);
        Cena.Quadros(1, 0.5f);
        Assert.False(a.inimigo);
        Cena.Quadros(1, 0.5f);
        // One frame after the enemy is destroyed, the attempt lock is released.
        Assert.False(a.cap.getJaTentou());
    }

    [Fact]
    public void SemAcessorioDoTipoEscolhidoNadaECapturado()
    {
        // With no stock at all, capturar is tried with no selection, with basic and with perfect;
        // none of these spends anything, hides the sprite or stores a creature.
        Arena a = Abrir("Caterpie", 1, 0, 0, 0, 1);
        a.cap.capturar();
        a.cap.selecionarAcessorioBasico();
        a.cap.capturar();
        a.cap.selecionarAcessorioPerfeito();
        a.cap.capturar();
        NadaCapturado(a, 0, 0);

        // Second round: 5 basic and no perfect, and the selections are perfect, intermediate and
        // advanced, so every chosen type has zero stock; 20 frames give any delayed effect time to
        // show.
        a = Abrir("Caterpie", 1, 0, 5, 0, 1);
        a.cap.selecionarAcessorioPerfeito();
        a.cap.capturar();
        a.cap.selecionarAcessorioIntermediario();
        a.cap.capturar();
        a.cap.selecionarAcessorioAvancado();
        a.cap.capturar();
        Cena.Quadros(20, 0.5f);
        NadaCapturado(a, 5, 0);
        Assert.Equal("", a.cap.cheio.text);
    }

    [Fact]
    public void InimigoAindaNaoEnfraquecidoNaoECapturado()
    {
        // An hp of 0.5 is above zero, so even the perfect accessory does nothing: the enemy stays
        // and the stock is untouched.
        Arena a = Abrir("Caterpie", 1, 0.5f, 5, 5, 1);
        a.cap.selecionarAcessorioPerfeito();
        a.cap.capturar();
        Cena.Quadros(20, 0.5f);
        NadaCapturado(a, 5, 5);
        Assert.Equal("", a.cap.cheio.text);
        Assert.True(a.inimigo);
    }

    [Fact]
    public void TimeCheioAvisaENaoGasta()
    {
        // All six slots are taken, so the full-team warning appears at once, nothing is spent and
        // mineMonster6 stays empty.
        Arena a = Abrir("Caterpie", 1, 0, 5, 5, 1, 2, 3, 4, 5, 6);
        a.cap.selecionarAcessorioPerfeito();
        a.cap.capturar();
        Assert.StartsWith("Você já tem o máximo possível de Mine Monsters!", a.cap.cheio.text);
        Cena.Quadros(20, 0.5f);
        NadaCapturado(a, 5, 5);
        Assert.Equal("", PlayerPrefs.GetString("mineMonster6"));
    }

    [Fact]
    public void SorteioFalhoGastaUmDevolveOSpriteEBloqueiaOutraTentativa()
    {
        // Cena's fixed seed draws 38 first; a level 1 Caterpie with the basic accessory has 14.99.
        Arena a = Abrir("Caterpie", 1, 0, 5, 0, 1);
        // The basic accessory is spent as soon as capturar runs, even though the roll fails: the
        // stock drops to 4, the sprite hides and the accessory shows.
        a.cap.selecionarAcessorioBasico();
        a.cap.capturar();
        Assert.Equal("x 4", a.basico.infoQtdAcessorioBasico.text);
        Assert.False(a.sprite.activeSelf);
        Assert.True(a.ativar.acessorioBasico.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("mm2"));

        // A second capturar during the same attempt is refused by the lock, so the stock stays at
        // 4.
        a.cap.capturar();
        Assert.Equal(4, PlayerPrefs.GetInt("acessorioDeCapturaBasico"));

        // The sprite stays hidden for 15 half-second frames (7.5 s) and comes back on the
        // sixteenth (8 s), with the accessory and particles off, the enemy still there and no
        // message.
        Cena.Quadros(15, 0.5f);
        Assert.False(a.sprite.activeSelf);
        Cena.Quadros(1, 0.5f);
        Assert.True(a.sprite.activeSelf);
        Assert.False(a.ativar.acessorioBasico.activeSelf);
        Assert.False(a.ativar.sistemaDeParticulasBasico.activeSelf);
        Assert.True(a.inimigo);
        Assert.Equal("", a.cap.cheio.text);
        Assert.Equal("", PlayerPrefs.GetString("mineMonster2"));
    }

    [Fact]
    public void ChanceDependeDaEspecieDoNivelEDoAcessorio()
    {
        Cena.Abrir("arenaInfinity");
        // The formula is called on a bare sistemaDeCaptura, without any arena objects.
        sistemaDeCaptura s = Cena.Criar<sistemaDeCaptura>();
        Assert.Equal(11.5f, s.rateDeCaptura(50, "Pidgey", 1), 3);
        // Caterpie's chance drops from 14.99 at level 1 to 14.9 at level 10, so the first argument
        // is the level and a higher level lowers the chance.
        Assert.Equal(14.9f, s.rateDeCaptura(10, "Caterpie", 1), 3);
        Assert.Equal(0.14f, s.rateDeCaptura(1, "Mew", 1), 3);
        // The third argument is the accessory kind: kind 4 gives 1725 for a level-50 Pidgey, 150
        // times the 11.5 of kind 1, and kind 2 gives the same 11.5 as kind 1.
        Assert.Equal(1725f, s.rateDeCaptura(50, "Pidgey", 4), 1);
        Assert.Equal(11.5f, s.rateDeCaptura(50, "Pidgey", 2), 3);
        // A species missing from the table still gets a chance, 0.9 at level 10.
        Assert.Equal(0.9f, s.rateDeCaptura(10, "Desconhecido", 1), 3);
        // A level-50 legendary stops at zero, which the roll of 0 still catches.
        Assert.Equal(0f, s.rateDeCaptura(50, "Mew", 4));
    }

    [Fact]
    public void PainelDeAcessoriosLigaEDesliga()
    {
        Cena.Abrir("arenaInfinity");
        var c = Cena.Criar<controleDePaineisDeAcessoriosDeCapturaDaArena>();
        // Cena.Criar fills the panel field with a new object, and the panel is switched off first
        // so that the first toggle starts from a known state.
        c.painelDeAcessoriosDeCaptura.SetActive(false);
        c.ligarDesligarPainelDeAcessorios();
        Assert.True(c.painelDeAcessoriosDeCaptura.activeSelf);
        c.ligarDesligarPainelDeAcessorios();
        Assert.False(c.painelDeAcessoriosDeCaptura.activeSelf);
    }
}
