/*
 * Exercises the shop scene: the three tab canvases and the two shelf sliders, diamond purchases of
 * items and creatures, paid diamond packs, ad rewards with their waits, and the tampering check
 * that switches to the corrupted-game scene. Most tests start from AbrirLoja, which seeds the
 * balance under "mary" and puts every shop component on one object. A Cena.Quadros call then runs
 * frames, and the tests rely on the components reading the saved state in those frames before
 * anything is selected or bought. Shop code and assertions meet through PlayerPrefs keys and UI
 * texts, so every check reads one or the other.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class LojaTests
{
    /// <summary>
    /// The shop's one object, as its GetComponent calls join it: loja with the item scripts,
    /// IAPManager with diamantes and vip, the ads component (off until an ad is asked for) and the
    /// clock; the reward food goes to the Comida on the same object.
    /// </summary>
    static loja AbrirLoja(int diamantes)
    {
        Cena.Abrir("loja");
        PlayerPrefs.SetInt("mary", diamantes);
        loja l = Cena.Criar<loja>();
        l.descricao = new string[30];
        GameObject go = l.gameObject;
        go.AddComponent<IAPManager>();
        go.AddComponent<diamantes>().CentroDeComida = go;
        Cena.Ligar(go.GetComponent<diamantes>());
        foreach (Type t in new[] { typeof(vip), typeof(Comida), typeof(pocao), typeof(acessorioDeCaptura),
            typeof(acessorioPerfeito), typeof(doceRaro), typeof(criarMonstrosAdicionais) })
            Cena.Ligar(go.AddComponent(t));
        go.AddComponent<ads>().enabled = false;
        SistemaDeHora h = go.AddComponent<SistemaDeHora>();
        h.horarioDeEntrada = new int[4];
        h.horarioDeSaida = new int[4];
        return l;
    }

    /// <summary>
    /// The balance component; its infoTxtDiamante reads "x " plus the balance, which lets the tests
    /// follow spending without reading PlayerPrefs.
    /// </summary>
    static diamantes Saldo(loja l) => l.GetComponent<diamantes>();

    /// <summary>
    /// Selection must come first because comprar acts on whatever was selected last; the paid-pack
    /// test relies on this when a second comprar with no new selection buys the same pack again.
    /// </summary>
    static void Comprar(loja l, Action selecionar)
    {
        selecionar();
        l.comprar();
    }

    /// <summary>
    /// Fixes the shop clock at one date with the given hour and minute; the ad-wait test varies
    /// only those two.
    /// </summary>
    static void Relogio(loja l, int hora, int minuto)
    {
        Cena.Relogio(l.GetComponent<SistemaDeHora>(), new DateTime(2026, 3, 10, hora, minuto, 0));
    }

    /// <summary>
    /// Checks the three shop canvases against the expected flags, in the order item, creature,
    /// diamond.
    /// </summary>
    static void Abertas(controleCanvasLoja c, bool item, bool mineMonster, bool diamante)
    {
        Assert.Equal(item, c.canvasItem.activeSelf);
        Assert.Equal(mineMonster, c.canvasMineMonster.activeSelf);
        Assert.Equal(diamante, c.canvasDiamante.activeSelf);
    }

    /// <summary>Puts button k of the shelf at (k, k) or checks it has risen by subida from there.</summary>
    static void Prateleira(object barra, float? subida)
    {
        // k counts only fields holding a GameObject, so null fields and fields of other types are
        // skipped. The first button found sits at (1, 1) and the next at (2, 2); both passes walk
        // the same GetFields result, so the layout and the checks pair up.
        int k = 0;
        foreach (FieldInfo f in barra.GetType().GetFields())
        {
            if (!(f.GetValue(barra) is GameObject b)) continue;
            k++;
            if (subida == null) b.transform.position = new Vector3(k, k, 0);
            else Assert.Equal(new Vector3(k, k + subida.Value, 0), b.transform.position);
        }
    }

    [Fact]
    public void AbasDeixamSoSuaTelaAbertaEBarrasMovemAsPrateleiras()
    {
        Cena.Abrir("loja");
        controleCanvasLoja c = Cena.Criar<controleCanvasLoja>();
        sliderControlDaLoja monstros = Cena.Criar<sliderControlDaLoja>();
        sliderControlDaLojaItens itens = Cena.Criar<sliderControlDaLojaItens>();
        // Shelves are laid out before the first frame, and the positions expected after sliding
        // are measured from these.
        Prateleira(monstros, null);
        Prateleira(itens, null);
        Cena.Quadros(1);

        // Each tab call leaves only its own canvas active, including a return to the item tab
        // after the diamond one.
        c.abrirCanvasItem();
        Abertas(c, true, false, false);
        c.abrirCanvasMineMonster();
        Abertas(c, false, true, false);
        c.abrirCanvasDiamante();
        Abertas(c, false, false, true);
        c.abrirCanvasItem();
        Abertas(c, true, false, false);

        // At 0.5 every creature button ends 2.875 above its start, and at 1 every item button ends
        // 1.5 above.
        monstros.Slider_Changed(0.5f);
        itens.Slider_Changed(1f);
        Prateleira(monstros, 2.875f);
        Prateleira(itens, 1.5f);
        // Going back to 0 returns the buttons to where they were laid out, so the offset is taken
        // from the start position and not added on each change.
        monstros.Slider_Changed(0f);
        Prateleira(monstros, 0f);
    }

    [Fact]
    public void ComprarComDiamantesTiraOPrecoEGuardaOItem()
    {
        // 607 is the nine item prices, 2+3+4+5+6+5+5+170+7 = 207, plus 400 for Mew, so the balance
        // reaches exactly zero after the Mew purchase.
        loja l = AbrirLoja(207 + 400);
        // Slot 1 is marked taken, so the creature bought later goes to slot 2.
        PlayerPrefs.SetInt("mm1", 1);
        Cena.Quadros(1);
        int saldo = 607;
        var itens = new (Action selecionar, string chave, int preco)[] {
            (l.selecionarCompraCenoura, "cenoura", 2), (l.selecionarCompraUva, "uva", 3), (l.selecionarCompraMaca, "maca", 4),
            (l.selecionarCompraPeixe, "peixe", 5), (l.selecionarCompraCarne, "carne", 6), (l.selecionarCompraPocao, "p", 5),
            (l.selecionarCompraAcessorioDeCapturaBasico, "acessorioDeCapturaBasico", 5),
            (l.selecionarCompraAcessorioDeCapturaPerfeito, "acessorioDeCapturaPerfeito", 170), (l.selecionarCompraDoceRaro, "dr", 7) };
        foreach (var i in itens)
        {
            i.selecionar();
            // The description ends with the price block, which ties each selection to the price
            // then charged.
            Assert.EndsWith("\n\nPreco:\n" + i.preco + " Diamantes", l.infoDescricao.text);
            l.comprar();
            // The running total mirrors each charge: 605 after the carrot, 602 after the grapes,
            // down to 400 after the rare candy.
            saldo -= i.preco;
            Assert.Equal(1, PlayerPrefs.GetInt(i.chave));
            Assert.Equal("x " + saldo, Saldo(l).infoTxtDiamante.text);
        }
        // Buying leaves the information panel open.
        Assert.True(l.painelDeInformacao.activeSelf);

        l.selecionarCompraMew();
        Assert.Equal("Lendário Mew\n\nPreco:\n400 Diamantes", l.infoDescricao.text);
        l.comprar();
        // Slot 2 is claimed: mm2 becomes 1 and the name is stored under the same slot number.
        Assert.Equal("Mew", PlayerPrefs.GetString("mineMonster2"));
        Assert.Equal(1, PlayerPrefs.GetInt("mm2"));
        Assert.Equal("x 0", Saldo(l).infoTxtDiamante.text);

        // At a balance of 0 neither a 2-diamond item nor a 220-diamond creature is bought: the
        // carrot count stays 1, slot 3 stays free and the balance does not go below zero.
        Comprar(l, l.selecionarCompraCenoura);
        Comprar(l, l.selecionarCompraKabuto);
        Assert.Equal(1, PlayerPrefs.GetInt("cenoura"));
        Assert.Equal(0, PlayerPrefs.GetInt("mm3"));
        Assert.Equal(0, PlayerPrefs.GetInt("mary"));
    }

    [Fact]
    public void CadaMonstroCustaOPrecoDaDescricaoEVaiParaAVagaLivre()
    {
        var monstros = new (string botao, string nome, int preco)[] {
            ("Mew", "Mew", 400), ("Mewtwo", "Mewtwo", 425), ("Moltres", "Moltres", 350), ("Zapdos", "Zapdos", 350),
            ("Articuno", "Articuno", 350), ("Dratini", "Dratini", 310), ("Snorlax", "Snorlax", 280), ("Kabuto", "Kabuto", 220),
            ("Omanyte", "Omanyte", 220), ("Tauros", "Tauros", 250), ("Pinsir", "Pinsir", 180), ("Scyther", "Scyther", 250),
            ("Kengaskhan", "Kengaskan", 310) };
        // 3895 is the sum of the thirteen prices, so the loop spends down to exactly zero.
        loja l = AbrirLoja(3895);
        Cena.Quadros(1);
        int saldo = 3895;
        foreach (var m in monstros)
        {
            // Freeing slot 1 before each purchase makes every creature land there, overwriting the
            // previous name; mm2 staying 0 shows the lowest free slot is chosen.
            PlayerPrefs.SetInt("mm1", 0);
            // Reflection calls the selecting method named after the button, so each botao entry
            // must match a public method name.
            typeof(loja).GetMethod("selecionarCompra" + m.botao).Invoke(l, null);
            Assert.EndsWith("\n\nPreco:\n" + m.preco + " Diamantes", l.infoDescricao.text);
            l.comprar();
            saldo -= m.preco;
            Assert.Equal("x " + saldo, Saldo(l).infoTxtDiamante.text);
            // The stored name comes from the nome column, which differs from the button name for
            // the last entry.
            Assert.Equal(m.nome, PlayerPrefs.GetString("mineMonster1"));
            Assert.Equal(0, PlayerPrefs.GetInt("mm2"));
        }

        // A full team is not charged.
        l = AbrirLoja(500);
        // All six slots are taken, so the purchase is refused before any charge.
        for (int i = 1; i <= 6; i++) PlayerPrefs.SetInt("mm" + i, 1);
        Cena.Quadros(1);
        Comprar(l, l.selecionarCompraMew);
        Assert.Equal(500, PlayerPrefs.GetInt("mary"));
        Assert.Equal("", PlayerPrefs.GetString("mineMonster1"));
        // Once a slot is freed, the same visit buys into it.
        PlayerPrefs.SetInt("mm3", 0);
        Comprar(l, l.selecionarCompraMew);
        // 500 minus 400 leaves 100, and slot 3, the only free one, receives the creature.
        Assert.Equal(100, PlayerPrefs.GetInt("mary"));
        Assert.Equal("Mew", PlayerPrefs.GetString("mineMonster3"));
    }

    [Fact]
    public void ComprarDiamantesPassaPelaCobrancaEQueNaoPagaNaoRecebe()
    {
        // Five diamonds to start, so a credited pack shows as 5 plus its amount.
        loja l = AbrirLoja(5);
        Cena.Quadros(1);
        l.selecionarCompra100Diamantes();
        Assert.Equal("100 Diamantes\n\nPreco:\nR$1,50", l.infoDescricao.text);
        // With no paid purchase queued, comprar changes nothing: after a frame the balance, the
        // credit total and the vip text are all unchanged.
        l.comprar();
        Cena.Quadros(1);
        Assert.Equal("x 5", Saldo(l).infoTxtDiamante.text);
        Assert.Equal(0f, PlayerPrefs.GetFloat("credito"));
        Assert.Equal("0", l.GetComponent<vip>().infoTxtVip.text);

        // The earlier selection still holds, so this comprar retries the 100-diamond pack: 5 + 100
        // = 105, credit 19.99 and vip level 2.
        StandInStore.PayNextPurchase();
        l.comprar();
        Cena.Quadros(1);
        Assert.Equal("x 105", Saldo(l).infoTxtDiamante.text);
        Assert.Equal(19.99f, PlayerPrefs.GetFloat("credito"));
        Assert.Equal("2", l.GetComponent<vip>().infoTxtVip.text);
    }

    [Fact]
    public void CadaPacoteDaSeusDiamantesECreditoEAVipSegueOCreditoSomado()
    {
        loja l = AbrirLoja(0);
        Cena.Quadros(1);
        int saldo = 0;
        float credito = 0;
        // Credit adds up pack by pack: 4.99, 24.98, 84.97, 164.96, 264.95. The vip levels 1, 2, 4,
        // 5, 5 follow that running credit, not the pack last bought.
        var pacotes = new (Action selecionar, int diamantes, float credito, int vip)[] {
            (l.selecionarCompra20Diamantes, 20, 4.99f, 1), (l.selecionarCompra100Diamantes, 100, 19.99f, 2),
            (l.selecionarCompra400Diamantes, 400, 59.99f, 4), (l.selecionarCompra600Diamantes, 600, 79.99f, 5),
            (l.selecionarCompra800Diamantes, 800, 99.99f, 5) };
        foreach (var p in pacotes)
        {
            StandInStore.PayNextPurchase();
            Comprar(l, p.selecionar);
            Cena.Quadros(1);
            saldo += p.diamantes;
            credito += p.credito;
            Assert.Equal("x " + saldo, Saldo(l).infoTxtDiamante.text);
            // Compared to three decimals because the float sums drift.
            Assert.Equal(credito, PlayerPrefs.GetFloat("credito"), 3);
            Assert.Equal(p.vip, PlayerPrefs.GetInt("v"));
            Assert.Equal(p.vip.ToString(), l.GetComponent<vip>().infoTxtVip.text);
        }
    }

    [Fact]
    public void CompraPagaNumaSegundaVisitaChegaALojaAberta()
    {
        // A first shop visit is opened and run for a frame before the second, so two shop objects
        // have existed when the paid purchase arrives.
        AbrirLoja(0);
        Cena.Quadros(1);
        loja l = AbrirLoja(0);
        Cena.Quadros(1);
        StandInStore.PayNextPurchase();
        Comprar(l, l.selecionarCompra20Diamantes);
        // Checked with no further frame: the balance text already reads 20 right after the
        // purchase call.
        Assert.Equal("x 20", Saldo(l).infoTxtDiamante.text);
    }

    [Fact]
    public void PropagandaDaUmAQuatroDiamantesTresSegundosDepoisEDepoisPedeEspera()
    {
        loja l = AbrirLoja(10);
        diamantes d = Saldo(l);
        Cena.Quadros(1);
        // Compared against a baseline rather than zero.
        int vistas = Advertisement.shownCount;

        d.assistirPropaganada();
        Assert.True(l.GetComponent<ads>().enabled);
        // After 2.5 seconds the ad has been initialised and shown once, but nothing is credited;
        // the reward lands with the next half second, at 3 seconds.
        Cena.Quadros(5, 0.5f);
        Assert.True(Advertisement.isInitialized);
        Assert.Equal(vistas + 1, Advertisement.shownCount);
        Assert.Equal("x 10", d.infoTxtDiamante.text);
        Cena.Quadros(1, 0.5f);
        // The reward is between 1 and 4 diamonds on top of the 10, and the ads component switches
        // itself off again.
        Assert.InRange(PlayerPrefs.GetInt("mary"), 11, 14);
        Assert.Equal("x " + PlayerPrefs.GetInt("mary"), d.infoTxtDiamante.text);
        Assert.False(l.GetComponent<ads>().enabled);

        int saldo = PlayerPrefs.GetInt("mary");
        // A second request right away is refused. The wait message appears with a remaining count,
        // is still up at 2.5 seconds and is empty by 3 seconds, while neither the balance nor the
        // shown count moves.
        d.assistirPropaganada();
        Cena.Quadros(1, 0.5f);
        Assert.Equal("Ver outra propaganda: 236", d.infoTxtOutraPropaganda.text);
        Cena.Quadros(4, 0.5f);
        Assert.StartsWith("Ver outra propaganda", d.infoTxtOutraPropaganda.text);
        Cena.Quadros(1, 0.5f);
        Assert.Equal("", d.infoTxtOutraPropaganda.text);
        Assert.Equal(saldo, PlayerPrefs.GetInt("mary"));
        Assert.Equal(vistas + 1, Advertisement.shownCount);
    }

    [Fact]
    public void APropagandaVoltaACadaQuatroMinutosEAsVezesTrazBonus()
    {
        loja l = AbrirLoja(0);
        diamantes d = Saldo(l);
        Cena.Quadros(1);
        var premios = new SortedSet<int>();
        // Each round is 3 seconds to collect plus 237 more, 240 in all, the wait needed before the
        // next request goes through. The assertions below expect every reward value from 1 to 4,
        // and both bonus kinds, to turn up over the 200 rounds.
        for (int i = 0; i < 200; i++)
        {
            int antes = d.getDiamantes();
            d.assistirPropaganada();
            Cena.Quadros(1, 3f);
            premios.Add(d.getDiamantes() - antes);
            Cena.Quadros(1, 237f);
        }
        // Exactly the values 1 to 4 and no others.
        Assert.Equal(new[] { 1, 2, 3, 4 }, premios);
        // Bonus items are basic capture accessories and the four food kinds, checked as a sum.
        Assert.True(PlayerPrefs.GetInt("acessorioDeCapturaBasico") > 0);
        Assert.True(PlayerPrefs.GetInt("uva") + PlayerPrefs.GetInt("maca") + PlayerPrefs.GetInt("peixe") + PlayerPrefs.GetInt("carne") > 0);
    }

    [Fact]
    public void OutraPropagandaSegueARegraDosDezMinutos()
    {
        loja l = AbrirLoja(0);
        diamantes d = Saldo(l);
        Cena.Quadros(1);
        // The clock reads 11:02 at first. The lambda captures agora, so reassigning it later moves
        // the clock for every call after that.
        var agora = (hora: 11, minuto: 2);
        // Each call rewrites the stored ad time, so one case's write does not carry into the next.
        // It reports whether the balance rose after 3 seconds.
        Func<int, int, bool> premia = (hora, minuto) =>
        {
            Relogio(l, agora.hora, agora.minuto);
            PlayerPrefs.SetInt("horaDaPropaganda", hora);
            PlayerPrefs.SetInt("minutoDaPropaganda", minuto);
            int antes = d.getDiamantes();
            d.assistirPropaganada2();
            Cena.Quadros(1, 3f);
            return d.getDiamantes() > antes;
        };

        // From 00:00 to 11:02 is well over ten minutes, so the reward comes and the stored time
        // becomes 11:02.
        Assert.True(premia(0, 0));
        Assert.Equal(11, PlayerPrefs.GetInt("horaDaPropaganda"));
        Assert.Equal(2, PlayerPrefs.GetInt("minutoDaPropaganda"));
        // 10:55 is 7 minutes before 11:02, so no reward; 10:51 is 11 minutes back and 9:55 over an
        // hour, and both are rewarded.
        Assert.False(premia(10, 55));
        Assert.True(premia(10, 51));
        Assert.True(premia(9, 55));
        agora = (11, 30);
        // At 11:30, 11:25 is only 5 minutes back and refused, while 11:15 is 15 minutes back and
        // rewarded.
        Assert.False(premia(11, 25));
        Assert.True(premia(11, 15));
    }

    [Fact]
    public void DiamantesOuVipAdulteradosAbremJogoCorrompido()
    {
        // Each pair sits on one side of a limit: 49999 diamonds and vip 6 still open the shop,
        // while 50000 and 7 switch to the corrupted-game scene on the first frame.
        foreach (var (chave, valor, corrompido) in new[] { ("mary", 49999, false), ("mary", 50000, true), ("v", 6, false), ("v", 7, true) })
        {
            AbrirLoja(0);
            // Written after AbrirLoja, so it overrides the seeded balance before the first frame
            // reads it.
            PlayerPrefs.SetInt(chave, valor);
            Cena.Quadros(1);
            Assert.Equal(corrompido ? "jogoCorrompido" : "loja", Cena.Ativa);
        }

        // 49990 plus a paid 20-diamond pack gives 50010, past the limit, so the check also fires
        // after a purchase, on the next frame.
        loja l = AbrirLoja(49990);
        Cena.Quadros(1);
        StandInStore.PayNextPurchase();
        Comprar(l, l.selecionarCompra20Diamantes);
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);
    }
}
