/*
 * Checks the title screen component against saved PlayerPrefs state: each test opens the "titulo"
 * scene through Cena, may write a save, steps frames, then asserts label texts, panel visibility,
 * stored keys or the scene Cena reports as active. Salvar runs after the component exists, so the
 * assertions expect the title to pick up the save on a later frame rather than when it is created.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TituloTests
{
    static titulo AbrirTitulo()
    {
        Cena.Abrir("titulo");
        return Cena.Criar<titulo>();
    }

    /// <summary>
    /// Writes the keys for one saved monster: the slot 1 flags, the player nick, the slot 1 monster
    /// name and the version string "beta". Only slot 1 is filled, so slot 2 stays empty.
    /// </summary>
    static void Salvar()
    {
        PlayerPrefs.SetInt("mm1", 1);
        PlayerPrefs.SetInt("monstroExiste1", 1);
        PlayerPrefs.SetString("nick", "Ana");
        PlayerPrefs.SetString("nick1", "Bulbasaur");
        PlayerPrefs.SetString("versao", "beta");
    }

    [Fact]
    public void SemSaveCriaUmJogoNovo()
    {
        titulo t = AbrirTitulo();
        Cena.Quadros(1);
        Assert.Equal("Criar", t.criarCarregarMiniMonstro.text);
        Assert.Equal("", t.mineMonster1.text);
        t.criarCarregarMonstro();
        Cena.Quadros(1);
        Assert.Equal("criarMonstro", Cena.Ativa);
    }

    [Fact]
    public void ComSaveCarregaAFazenda()
    {
        titulo t = AbrirTitulo();
        Salvar();
        Cena.Quadros(1);
        Assert.Equal("Carregar", t.criarCarregarMiniMonstro.text);
        Assert.Equal("Bulbasaur", t.mineMonster1.text);
        Assert.Equal("", t.mineMonster2.text);
        t.criarCarregarMonstro();
        Cena.Quadros(1);
        Assert.Equal("estagioPrincipal", Cena.Ativa);
    }

    [Fact]
    public void SaveDeOutraVersaoVoltaACriacao()
    {
        titulo t = AbrirTitulo();
        Salvar();
        // Only the stored version differs from Salvar, and the test expects loading to fall back
        // to monster creation.
        PlayerPrefs.SetString("versao", "alfa");
        t.criarCarregarMonstro();
        Cena.Quadros(1);
        Assert.Equal("criarMonstro", Cena.Ativa);
    }

    [Fact]
    public void DeletarApagaTudo()
    {
        titulo t = AbrirTitulo();
        Salvar();
        // The panel is opened first so the last assertion shows that deletar closes it.
        t.painelPerguntarSeQuerDeletarMineMonster.SetActive(true);
        t.deletar();
        Cena.Quadros(1);
        Assert.Equal("", PlayerPrefs.GetString("nick"));
        Assert.Equal(0, PlayerPrefs.GetInt("mm1"));
        Assert.Equal("Criar", t.criarCarregarMiniMonstro.text);
        Assert.False(t.painelPerguntarSeQuerDeletarMineMonster.activeSelf);
    }

    [Fact]
    public void SemNickOPainelPedeUmEGuarda()
    {
        titulo t = AbrirTitulo();
        Salvar();
        PlayerPrefs.DeleteKey("nick");
        t.painelDoUsuario.SetActive(false);
        Cena.Quadros(1);
        Assert.True(t.painelDoUsuario.activeSelf);

        // An empty nick is expected to be rejected: the panel stays open and no nick is stored.
        t.entradaDoNick.text = "";
        Cena.Quadros(1);
        t.definirNick();
        Assert.True(t.painelDoUsuario.activeSelf);
        Assert.Equal("", PlayerPrefs.GetString("nick"));

        t.entradaDoNick.text = "Bia";
        Cena.Quadros(1);
        t.definirNick();
        Assert.False(t.painelDoUsuario.activeSelf);
        Assert.Equal("Bia", PlayerPrefs.GetString("nick"));
    }
}
