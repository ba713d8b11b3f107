/*
 * Tests the creature creation screen. criarOMonstro with a non-blank nick writes the first
 * creature, the starting stock and the exit time to PlayerPrefs and loads the farm scene; a blank
 * nick writes nothing and the screen stays. selecionarPokemonInicial is sampled many times and
 * compared with the expected share of each starter. Every test opens the screen through
 * AbrirCriacao, which wipes the save and reseeds the random draws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CriarMonstroTests
{
    // The starters that selecionarPokemonInicial can draw, with their shares: the common bands,
    // then the rare 1% split by the second draw.
    static readonly Dictionary<string, double> Comuns = new Dictionary<string, double> {
        ["Bulbasaur"] = 0.04, ["Charmander"] = 0.05, ["Squirtle"] = 0.05, ["Caterpie"] = 0.20, ["Weedle"] = 0.20,
        ["Pidgey"] = 0.20, ["Ratata"] = 0.10, ["Gastly"] = 0.05, ["Cubone"] = 0.10 };
    /// <summary>
    /// For the rare starters the sampling test checks only their total share, not each name's.
    /// </summary>
    static readonly string[] Raros = { "Dratini", "Snorlax", "Kengaskan", "Omanyte", "Kabuto", "Tauros", "Pinsir", "Scyther" };

    static criarMonstro AbrirCriacao()
    {
        Cena.Abrir("criarMonstro");
        criarMonstro c = Cena.Criar<criarMonstro>();
        // One frame runs so that the script's start-up code has run before a test types a nick.
        Cena.Quadros(1);
        return c;
    }

    [Fact]
    public void ComNickCriaOPrimeiroMonstroEAbreAFazenda()
    {
        criarMonstro c = AbrirCriacao();
        c.entradaDoNick.text = "Ana";
        c.criarOMonstro();
        Cena.Quadros(1);

        string nome = PlayerPrefs.GetString("mineMonster1");
        // The starter is random, so the test checks only that it is one of the known names.
        Assert.Contains(nome, Comuns.Keys.Concat(Raros));
        Assert.Equal(1, PlayerPrefs.GetInt("nivel1"));
        Assert.True(PlayerPrefs.GetFloat("hp1") > 0);
        Assert.Equal(PlayerPrefs.GetFloat("hp1"), PlayerPrefs.GetFloat("hpMax1"));
        foreach (string s in new[] { "atq", "def", "spcAtq", "spcDef", "agi" })
        {
            Assert.True(PlayerPrefs.GetFloat(s + "1") > 0, s);
            // Each stat key gets an upper-cased first letter in its threshold key, so atq becomes
            // expPraUparAtq1, and every threshold is 55.
            Assert.Equal(55f, PlayerPrefs.GetFloat("expPraUpar" + char.ToUpper(s[0]) + s.Substring(1) + "1"));
        }
        Assert.Equal(150f, PlayerPrefs.GetFloat("expPraUpar1"));
        Assert.Equal("Ana", PlayerPrefs.GetString("nick"));
        Assert.Equal(nome, PlayerPrefs.GetString("nick1"));
        Assert.Equal("beta", PlayerPrefs.GetString("versao"));
        Assert.Equal(1, PlayerPrefs.GetInt("mm1"));
        Assert.Equal(1, PlayerPrefs.GetInt("monstroExiste1"));
        Assert.Equal(10, PlayerPrefs.GetInt("acessorioDeCapturaBasico"));
        foreach (string comida in new[] { "cenoura", "uva", "maca", "peixe", "carne" })
            Assert.Equal(10, PlayerPrefs.GetInt(comida));
        // Cena.Ativa is the active scene's name, so this shows the farm scene was loaded.
        Assert.Equal("estagioPrincipal", Cena.Ativa);
    }

    [Theory]
    [InlineData("")]
    [InlineData(" ")]
    [InlineData("  ")]
    public void SemNickNaoGravaNadaEFica(string nick)
    {
        // Empty, one-space and two-space nicks are all rejected: no key is written and the scene
        // stays on criarMonstro.
        criarMonstro c = AbrirCriacao();
        c.entradaDoNick.text = nick;
        c.criarOMonstro();
        Cena.Quadros(1);
        Assert.Equal("", PlayerPrefs.GetString("nick"));
        Assert.Equal("", PlayerPrefs.GetString("mineMonster1"));
        Assert.Equal(0, PlayerPrefs.GetInt("mm1"));
        Assert.Equal(0, PlayerPrefs.GetInt("cenoura"));
        Assert.Equal("criarMonstro", Cena.Ativa);
    }

    [Fact]
    public void SorteioSegueAsFaixasDosIniciais()
    {
        criarMonstro c = AbrirCriacao();
        const int n = 20000;
        var contagem = new Dictionary<string, int>();
        for (int i = 0; i < n; i++)
        {
            // The key is deleted before each draw, so the value read back comes from this call
            // alone.
            PlayerPrefs.DeleteKey("mineMonster1");
            c.selecionarPokemonInicial();
            string nome = PlayerPrefs.GetString("mineMonster1");
            contagem[nome] = contagem.GetValueOrDefault(nome) + 1;
        }
        Assert.Empty(contagem.Keys.Except(Comuns.Keys).Except(Raros));
        foreach (var faixa in Comuns)
            Assert.InRange(contagem.GetValueOrDefault(faixa.Key) / (double)n, faixa.Value - 0.01, faixa.Value + 0.01);
        // Together the rare table must take about 1%, between 0.6% and 1.4%.
        Assert.InRange(Raros.Sum(r => contagem.GetValueOrDefault(r)) / (double)n, 0.006, 0.014);

        // Random.Range(0f, 1f) includes 1: this seed draws 0.99 or more, then exactly 1 in the rare table.
        UnityEngine.Random.InitState(225956467);
        PlayerPrefs.DeleteKey("mineMonster1");
        c.selecionarPokemonInicial();
        // A draw of exactly 1 in the rare table maps to its last name.
        Assert.Equal("Scyther", PlayerPrefs.GetString("mineMonster1"));
    }

    [Fact]
    public void GuardaAHoraDeSaidaParaAFazendaNaoContarTempoFora()
    {
        // antes is taken before the scene opens, so the saved exit time cannot fall before it.
        DateTime antes = DateTime.Now;
        criarMonstro c = AbrirCriacao();
        c.entradaDoNick.text = "Ana";
        c.criarOMonstro();
        // The exit time is the moment the script was created: SistemaDeHora reads it on the farm.
        DateTime saida = new DateTime(antes.Year, antes.Month, PlayerPrefs.GetInt("diaSaida"), PlayerPrefs.GetInt("horaSaida"),
            PlayerPrefs.GetInt("minutoSaida"), PlayerPrefs.GetInt("segundoSaida"));
        // The lower bound drops antes' fraction of a second because the save keeps whole seconds;
        // for example, 12:00:05.7 becomes 12:00:05.
        Assert.InRange(saida, antes.AddTicks(-(antes.Ticks % TimeSpan.TicksPerSecond)), DateTime.Now);
    }
}
