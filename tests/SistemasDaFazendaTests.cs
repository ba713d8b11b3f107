/*
 * Tests the farm scene and the screens around it: stamina regrowth and daily refills, credit for
 * time spent away, the option menus and status panels, the tutorial, releasing a creature, and
 * sound, music and scene changes. Montar builds one root holding the shared systems plus six slot
 * children numbered 1 to 6. AbrirFazenda first writes a PlayerPrefs save for slot 1 with a stamina
 * value, a vip level and an exit time. Save keys carry the slot number as a suffix, so slot 2's
 * hunger is "fome2". Recarregar reopens the scene and rebuilds the objects to show what a later
 * visit reads back.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SistemasDaFazendaTests
{
    /// <summary>The farm as its scene joins it: one root with the shared systems, six slot children.</summary>
    sealed class Fazenda
    {
        public stamina stamina;
        public SistemaDeHora hora;
        public readonly GameObject[] slots = new GameObject[6];
        /// <summary>
        /// Slots are addressed from 1 as the save keys are, so mm 1 reads slots[0]; any number
        /// outside 1 to 6 throws IndexOutOfRangeException.
        /// </summary>
        public moverMiniMonster Mover(int mm) { return slots[mm - 1].GetComponent<moverMiniMonster>(); }
        public status Status(int mm) { return slots[mm - 1].GetComponent<status>(); }
    }

    /// <summary>Builds the farm's objects; slots 2 to 6 start hidden and slot 1 shows the owned ones.</summary>
    static Fazenda Montar()
    {
        var f = new Fazenda();
        f.stamina = Cena.Criar<stamina>();
        GameObject raiz = f.stamina.gameObject;
        // The recharge button starts hidden so a test can see stamina turn it on.
        f.stamina.btnRecuperarStamina.SetActive(false);
        Cena.Ligar(raiz.AddComponent<vip>());
        f.hora = raiz.AddComponent<SistemaDeHora>();
        f.hora.horarioDeEntrada = new int[4];
        f.hora.horarioDeSaida = new int[4];
        Cena.Ligar(raiz.AddComponent<diamantes>());
        Cena.Ligar(raiz.AddComponent<acessorioDeCaptura>());
        Cena.Ligar(raiz.AddComponent<liberarAtaque>());
        for (int i = 0; i < 6; i++)
        {
            var slot = new GameObject("mm" + (i + 1));
            slot.transform.SetParent(raiz.transform);
            slot.SetActive(i == 0);
            Cena.Ligar(slot.AddComponent<status>()).mm = i + 1;
            // Each slot's status panel starts closed, so the panel tests see only what the menu
            // opens.
            slot.GetComponent<status>().painelStatus.SetActive(false);
            slot.AddComponent<moverMiniMonster>().mm = i + 1;
            f.slots[i] = slot;
        }
        f.slots[0].tag = "player";
        moverMiniMonster primeiro = f.Mover(1);
        // The five links are set before Cena.Ligar runs on any mover below.
        primeiro.monster2 = f.slots[1];
        primeiro.monster3 = f.slots[2];
        primeiro.monster4 = f.slots[3];
        primeiro.monster5 = f.slots[4];
        primeiro.monster6 = f.slots[5];
        foreach (GameObject slot in f.slots) Cena.Ligar(slot.GetComponent<moverMiniMonster>());
        return f;
    }

    static void Criatura(int mm, string nome)
    {
        // A full save for one slot: ownership flags, name, level 5, 150 exp to the next level, 40
        // of 40 hp and 20 attack.
        PlayerPrefs.SetInt("mm" + mm, 1);
        PlayerPrefs.SetInt("monstroExiste" + mm, 1);
        PlayerPrefs.SetString("mineMonster" + mm, nome);
        PlayerPrefs.SetInt("nivel" + mm, 5);
        PlayerPrefs.SetFloat("expPraUpar" + mm, 150);
        PlayerPrefs.SetFloat("hp" + mm, 40);
        PlayerPrefs.SetFloat("hpMax" + mm, 40);
        PlayerPrefs.SetFloat("atq" + mm, 20);
    }

    static void Saida(DateTime t)
    {
        // Only the day of the month, hour, minute and second are kept; no month or year is saved.
        PlayerPrefs.SetInt("diaSaida", t.Day);
        PlayerPrefs.SetInt("horaSaida", t.Hour);
        PlayerPrefs.SetInt("minutoSaida", t.Minute);
        PlayerPrefs.SetInt("segundoSaida", t.Second);
    }

    /// <summary>Opens the farm with a save: slot 1 owned, the given stamina, last exit just now.</summary>
    static Fazenda AbrirFazenda(float stamina = 100, int vip = 0)
    {
        Cena.Abrir("estagioPrincipal");
        Criatura(1, "Bulbasaur");
        PlayerPrefs.SetFloat("staminaAtual", stamina);
        // The maximum is fixed at 100, which the stamina text shows as its denominator.
        PlayerPrefs.SetFloat("staminaMax", 100);
        PlayerPrefs.SetInt("v", vip);
        Saida(DateTime.Now);
        return Montar();
    }

    static Fazenda Recarregar()
    {
        // Unlike AbrirFazenda it writes no save, so the rebuilt objects read back whatever the
        // previous run left in PlayerPrefs; two frames run before returning.
        Host.OpenScene("estagioPrincipal");
        Fazenda f = Montar();
        Cena.Quadros(2);
        return f;
    }

    static GameObject[] Objetos(int n, bool ativos)
    {
        var lista = new GameObject[n];
        for (int i = 0; i < n; i++) { lista[i] = new GameObject("obj" + i); lista[i].SetActive(ativos); }
        return lista;
    }

    static bool[] Ativos(GameObject[] objetos) { return Array.ConvertAll(objetos, o => o.activeSelf); }

    // 1. Stamina

    [Fact]
    public void StaminaRecuperaUmPontoA180sERecarregaComVip()
    {
        // Vip 2 grants two refills, shown as (2/2), and turns the refill button on.
        Fazenda f = AbrirFazenda(stamina: 50, vip: 2);
        Cena.Quadros(2);
        Assert.Equal("50/100", f.stamina.infoTxtStamina.text);
        Assert.Equal("(2/2)", f.stamina.infoTxtRecarga.text);
        Assert.True(f.stamina.btnRecuperarStamina.activeSelf);

        // 17 steps of 10 seconds make 170 seconds, still short of the 180-second step; the 18th
        // step reaches 180 and adds one point.
        Cena.Quadros(17, 10f);
        Assert.Equal(50, f.stamina.getStaminaAtual());
        Cena.Quadros(1, 10f);
        Assert.Equal(51, f.stamina.getStaminaAtual());

        // Three calls but two refills: each adds 100, so 51 + 200 = 251, with no cap at the 100
        // maximum. The third call is refused at (0/2).
        f.stamina.recarregarStamina();
        f.stamina.recarregarStamina();
        f.stamina.recarregarStamina();
        Cena.Quadros(1);
        Assert.Equal("251/100", f.stamina.infoTxtStamina.text);
        Assert.Equal("(0/2)", f.stamina.infoTxtRecarga.text);
        Assert.Equal(0, PlayerPrefs.GetInt("recarga"));
    }

    [Fact]
    public void EntrarNaArenaGastaStaminaEGuardaOMultiplicador()
    {
        // 30 stamina is too little for X10 but enough for X5, which leaves 5, a spend of 25.
        Fazenda f = AbrirFazenda(stamina: 30);
        mudancaDeCenario mudanca = Cena.Criar<mudancaDeCenario>();
        Cena.Quadros(1);

        mudanca.mudarInfinityArenaX10();
        Cena.Quadros(1);
        Assert.Equal("estagioPrincipal", Cena.Ativa);
        Assert.Equal(30, f.stamina.getStaminaAtual());

        mudanca.mudarInfinityArenaX5();
        // The spend and the multiplier are written at once, while the scene change waits for the
        // next frame.
        Assert.Equal(5, PlayerPrefs.GetFloat("staminaAtual"));
        Assert.Equal(5, PlayerPrefs.GetInt("multiplicador"));
        Cena.Quadros(1);
        Assert.Equal("arenaInfinity", Cena.Ativa);
    }

    [Fact]
    public void RecargasVoltamAoNivelDaVipSoNumDiaNovo()
    {
        int hoje = DateTime.Now.Day;
        Fazenda f = AbrirFazenda(vip: 3);
        // An ontem equal to today keeps the saved count, 1 of 3.
        PlayerPrefs.SetInt("ontem", hoje);
        PlayerPrefs.SetInt("recarga", 1);
        Cena.Quadros(1);
        Assert.Equal("(1/3)", f.stamina.infoTxtRecarga.text);

        Host.OpenScene("estagioPrincipal");
        // hoje % 28 + 1 is always a valid day and never today: day 28 gives 1, day 31 gives 4, and
        // any day below 28 gives the next one.
        PlayerPrefs.SetInt("ontem", hoje % 28 + 1);
        f = Montar();
        Cena.Quadros(1);
        // A new day resets the count to the vip level and stores today as ontem.
        Assert.Equal("(3/3)", f.stamina.infoTxtRecarga.text);
        Assert.Equal(hoje, PlayerPrefs.GetInt("ontem"));
    }

    [Fact]
    public void RecargaNaoLevaAStaminaAlemDoLimiteDoJogoCorrompido()
    {
        Fazenda f = AbrirFazenda(stamina: 399, vip: 4);
        Cena.Quadros(1);
        // 399 + 100 would pass 450, so the refill is refused; 350 + 100 lands exactly on 450 and
        // is allowed, and neither reload trips the corrupted scene.
        f.stamina.recarregarStamina();
        Assert.Equal(399, f.stamina.getStaminaAtual());
        Recarregar();
        Assert.Equal("estagioPrincipal", Cena.Ativa);

        f = AbrirFazenda(stamina: 350, vip: 4);
        Cena.Quadros(1);
        f.stamina.recarregarStamina();
        Assert.Equal(450, f.stamina.getStaminaAtual());
        Recarregar();
        Assert.Equal("estagioPrincipal", Cena.Ativa);
    }

    [Fact]
    public void StaminaRecargasOuVipForaDoLimiteAbremJogoCorrompido()
    {
        // 451 stamina, one above the ceiling the refills respect, is treated as tampering on the
        // first frame.
        AbrirFazenda(stamina: 451);
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);

        AbrirFazenda(vip: 1);
        PlayerPrefs.SetInt("ontem", DateTime.Now.Day);
        // Seven refills saved for today with vip 1 also trips the check, and a vip of 7 trips it
        // on its own.
        PlayerPrefs.SetInt("recarga", 7);
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);

        AbrirFazenda(vip: 7);
        PlayerPrefs.SetInt("ontem", DateTime.Now.Day);
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);
    }

    // 2. Time away

    [Fact]
    public void TempoForaCreditaNecessidadesExpEStaminaUmaVez()
    {
        DateTime agora = DateTime.Now;
        // Capped at the seconds since midnight so the exit stays on today's date, since Saida
        // keeps no month or year; otherwise an hour.
        int fora = (int)Math.Min(3600, agora.TimeOfDay.TotalSeconds);
        Fazenda f = AbrirFazenda(stamina: 50);
        // The exit time is rewritten and a second creature saved before the first frame, so both
        // slots are credited.
        Saida(agora.AddSeconds(-fora));
        Criatura(2, "Pidgey");
        Cena.Quadros(12);

        // Up to two seconds more than fora allows for the time the test itself takes.
        Assert.InRange(f.hora.getSegundosForaDoJogo(), fora, fora + 2);
        float s = f.hora.getSegundosForaDoJogo();
        // Rates per second away: stamina 0.005, cut to whole points; hunger and sadness 0.0006;
        // exp 0.01. With 3600 seconds that gives 68/100, 2.16 and 36.
        Assert.Equal(50 + (int)(0.005 * s) + "/100", f.stamina.infoTxtStamina.text);
        Assert.Equal(0.0006f * s, PlayerPrefs.GetFloat("fome1"), 2);
        Assert.Equal(0.0006f * s, PlayerPrefs.GetFloat("triste2"), 2);
        Assert.Equal(0.01f * s, PlayerPrefs.GetFloat("expAtual1"), 2);
        Assert.Equal(0.01f * s, PlayerPrefs.GetFloat("expAtual2"), 2);

        // Twenty more frames change nothing, so the time away is credited only once.
        Cena.Quadros(20);
        Assert.Equal(50 + (int)(0.005 * s) + "/100", f.stamina.infoTxtStamina.text);
        Assert.Equal(0.01f * s, PlayerPrefs.GetFloat("expAtual1"), 2);
        Assert.Equal(0.0006f * s, PlayerPrefs.GetFloat("fome1"), 2);
    }

    [Fact]
    public void SaidaGuardadaNaPausaOuNoFimVoltaComoSegundosFora()
    {
        Cena.Abrir("arenaInfinity");
        Cena.Criar<salvarHoraDeSaidaEmOutrosEstagios>();
        // Pausing in another stage clears this flag as well as saving the exit.
        PlayerPrefs.SetInt("jaVerificouSTAMINA", 1);
        Host.Pause(true);
        Assert.Equal(0, PlayerPrefs.GetInt("jaVerificouSTAMINA"));

        Host.OpenScene("estagioPrincipal");
        Criatura(1, "Bulbasaur");
        Fazenda f = Montar();
        Cena.Quadros(1);
        // The exit saved on pause is close to now, so the farm finds 0 to 2 seconds away.
        Assert.InRange(f.hora.getSegundosForaDoJogo(), 0, 2);

        // Two hours of play later, the exit saved is the current time.
        Cena.Relogio(f.hora, DateTime.Now.AddHours(-2));
        Cena.Quadros(1);
        // Zeroing diaSaida first shows that the pause writes it; the same is repeated for quitting
        // below.
        PlayerPrefs.SetInt("diaSaida", 0);
        Host.Pause(true);
        Assert.Equal(DateTime.Now.Day, PlayerPrefs.GetInt("diaSaida"));
        Assert.Equal(DateTime.Now.Hour, PlayerPrefs.GetInt("horaSaida"));
        PlayerPrefs.SetInt("diaSaida", 0);
        Host.Quit();
        Assert.Equal(DateTime.Now.Day, PlayerPrefs.GetInt("diaSaida"));
    }

    [Fact]
    public void TempoForaDeUmDiaParaOOutroContaAsHorasPassadas()
    {
        Fazenda f = AbrirFazenda();
        // 20:00 on the 3rd to 08:00 on the 4th is 12 hours, 43200 seconds, counted across the
        // change of day.
        Saida(new DateTime(2026, 3, 3, 20, 0, 0));
        Cena.Relogio(f.hora, new DateTime(2026, 3, 4, 8, 0, 0));
        Cena.Quadros(1);
        Assert.Equal(12 * 3600f, f.hora.getSegundosForaDoJogo());
    }

    // 3. Menus and panels

    static menuDeOpcoes Menu(Fazenda f)
    {
        // All five canvases and the menu buttons start hidden, so each assertion sees only what
        // the menu turned on.
        menuDeOpcoes menu = Cena.Criar<menuDeOpcoes>();
        menu.mineMonsters = f.slots;
        foreach (GameObject canvas in new[] { menu.canvasMenuComida, menu.canvasMenuTreinar, menu.canvasAreas, menu.canvasMenuStatus, menu.canvasSelecaoDeMineMonster, menu.botoesMenu })
            canvas.SetActive(false);
        return menu;
    }

    [Fact]
    public void MenuAbreUmCanvasDeCadaVez()
    {
        menuDeOpcoes menu = Menu(AbrirFazenda());
        Cena.Quadros(1);
        GameObject[] canvases = { menu.canvasMenuComida, menu.canvasMenuTreinar, menu.canvasAreas, menu.canvasMenuStatus, menu.canvasSelecaoDeMineMonster };

        // abrirMenu toggles the button bar, and each canvas call that follows closes the other
        // four.
        menu.abrirMenu();
        Assert.True(menu.botoesMenu.activeSelf);
        menu.abrirCanvasDeComida();
        Assert.Equal(new[] { true, false, false, false, false }, Ativos(canvases));
        menu.abrirCanvasDeTreinar();
        Assert.Equal(new[] { false, true, false, false, false }, Ativos(canvases));
        menu.abrirCanvasDeAreas();
        Assert.Equal(new[] { false, false, true, false, false }, Ativos(canvases));
        menu.abrirCanvasDeStatus();
        Assert.Equal(new[] { false, false, false, true, false }, Ativos(canvases));
        menu.abrircanvasSelecaoDeMineMonster();
        Assert.Equal(new[] { false, false, false, false, true }, Ativos(canvases));
        // A second press of the selection call shuts its own canvas.
        menu.abrircanvasSelecaoDeMineMonster();
        Assert.Equal(new[] { false, false, false, false, false }, Ativos(canvases));
        menu.abrirCanvasDeComida();
        // Closing the bar also closes the canvas left open.
        menu.abrirMenu();
        Assert.False(menu.botoesMenu.activeSelf);
        Assert.False(menu.canvasMenuComida.activeSelf);
    }

    [Fact]
    public void PainelDeStatusDoSlotMostraAtributosETipo()
    {
        Fazenda f = AbrirFazenda();
        Criatura(2, "Pidgey");
        menuDeOpcoes menu = Menu(f);
        Cena.Quadros(1);

        // Slot 1 holds a Bulbasaur: type Planta, hp 40 shown with (+10) and attack 20 with (+0).
        menu.abrirPainelDeStatusMineMonster1();
        Cena.Quadros(1);
        status s1 = f.Status(1);
        Assert.True(s1.painelStatus.activeSelf);
        Assert.Equal("Bulbasaur", s1.txtInfoMineMonster.text);
        Assert.Equal("Planta", s1.txtInfoTipo.text);
        Assert.Equal("40(+10)", s1.txtHp.text);
        Assert.Equal("20(+0)", s1.txtAtq.text);

        // Opening slot 2's panel closes slot 1's.
        menu.abrirPainelDeStatusMineMonster2();
        Cena.Quadros(1);
        Assert.False(s1.painelStatus.activeSelf);
        Assert.True(f.Status(2).painelStatus.activeSelf);
        Assert.Equal("Normal/Voador", f.Status(2).txtInfoTipo.text);

        // A second press closes the panel, and slot 3, which has no creature, does not open one.
        menu.abrirPainelDeStatusMineMonster2();
        Assert.False(f.Status(2).painelStatus.activeSelf);
        menu.abrirPainelDeStatusMineMonster3();
        Assert.False(f.Status(3).painelStatus.activeSelf);
    }

    [Fact]
    public void BotoesDeStatusESelecaoSoNosSlotsComCriaturaESelecaoGuardaOSlot()
    {
        Cena.Abrir("estagioPrincipal");
        Criatura(1, "Bulbasaur");
        Criatura(3, "Pidgey");
        ativarBotoesDeStatus botoesStatus = Cena.Criar<ativarBotoesDeStatus>();
        // Status buttons start off and selection buttons on, so the first frame must switch both
        // ways to match the owned slots 1 and 3.
        botoesStatus.botoesDeStatus = Objetos(6, false);
        ativarBotaoesDeSelecao selecao = Cena.Criar<ativarBotaoesDeSelecao>();
        selecao.botoesDeSelecaoDeMineMonster = Objetos(6, true);
        Cena.Quadros(1);
        bool[] donos = { true, false, true, false, false, false };
        Assert.Equal(donos, Ativos(botoesStatus.botoesDeStatus));
        Assert.Equal(donos, Ativos(selecao.botoesDeSelecaoDeMineMonster));

        // With mm3 deleted, desligarBotoes turns slot 3's button off.
        PlayerPrefs.DeleteKey("mm3");
        botoesStatus.desligarBotoes();
        Assert.False(botoesStatus.botoesDeStatus[2].activeSelf);

        Cena.Criar<selecionarMineMonster>().selecionarMineMonster3();
        Assert.Equal(3, PlayerPrefs.GetInt("mmSelecionado"));
    }

    static tutorial Tutorial()
    {
        tutorial t = Cena.Criar<tutorial>();
        // Every public GameObject field is hidden first, so the test sees only what the tutorial
        // shows.
        foreach (var campo in typeof(tutorial).GetFields())
            if (campo.GetValue(t) is GameObject go) go.SetActive(false);
        return t;
    }

    [Fact]
    public void TutorialMostraOsPassosEmOrdemEGuardaOPasso()
    {
        Cena.Abrir("estagioPrincipal");
        tutorial t = Tutorial();
        Cena.Quadros(1);
        Assert.True(t.btnTutorial.activeSelf);

        // Each step hides the text before it and shows the next, and the counter is saved: 3 after
        // three steps.
        t.aumentarContadorTutorial();
        Assert.True(t.txtBrincar.activeSelf);
        t.aumentarContadorTutorial();
        Assert.False(t.txtBrincar.activeSelf);
        Assert.True(t.txtDormir.activeSelf);
        t.aumentarContadorTutorial();
        Assert.False(t.txtDormir.activeSelf);
        Assert.True(t.txtStatus.activeSelf);
        Assert.Equal(3, PlayerPrefs.GetInt("contadorTutorial"));
    }

    [Fact]
    public void TutorialRetomaOPassoGuardadoEAcabaNoUltimo()
    {
        Cena.Abrir("estagioPrincipal");
        // Resuming at 14: the next step shows txtAFK, the one after shows txtRareCandy, and the
        // next advance saves 18 and hides both the last text and the button.
        PlayerPrefs.SetInt("contadorTutorial", 14);
        tutorial t = Tutorial();
        Cena.Quadros(1);
        Assert.True(t.btnTutorial.activeSelf);
        t.aumentarContadorTutorial();
        Assert.True(t.txtAFK.activeSelf);
        t.aumentarContadorTutorial();
        Assert.False(t.txtAFK.activeSelf);
        Assert.True(t.txtRareCandy.activeSelf);
        Assert.Equal(16, PlayerPrefs.GetInt("contadorTutorial"));
        t.aumentarContadorTutorial();
        Assert.False(t.txtRareCandy.activeSelf);
        Assert.False(t.btnTutorial.activeSelf);
        Assert.Equal(18, PlayerPrefs.GetInt("contadorTutorial"));

        // A tutorial built later with 18 saved keeps its button hidden.
        tutorial depois = Tutorial();
        Cena.Quadros(1);
        Assert.False(depois.btnTutorial.activeSelf);
    }

    [Fact]
    public void QuestsEArenaAbremSoDoMenuDeAreasEFecham()
    {
        Cena.Abrir("estagioPrincipal");
        quests q = Cena.Criar<quests>();
        q.canvasQuests.SetActive(false);
        q.canvasInfinityArena.SetActive(false);
        Cena.Quadros(1);

        // Opening quests hides the areas and garden canvases, and while they are hidden the arena
        // canvas does not open.
        q.abrirCanvasDeQuests();
        Assert.True(q.canvasQuests.activeSelf);
        Assert.False(q.canvasDeAreas.activeSelf);
        Assert.False(q.canvasJardim.activeSelf);
        q.abrirCanvasInfinityArena();
        Assert.False(q.canvasInfinityArena.activeSelf);
        // Closing quests brings areas and garden back; the arena then opens and closes, leaving
        // areas showing.
        q.fecharCavasDeQuests();
        Assert.False(q.canvasQuests.activeSelf);
        Assert.True(q.canvasDeAreas.activeSelf);
        Assert.True(q.canvasJardim.activeSelf);

        q.abrirCanvasInfinityArena();
        Assert.True(q.canvasInfinityArena.activeSelf);
        q.fecharCanvasInfinityArena();
        Assert.False(q.canvasInfinityArena.activeSelf);
        Assert.True(q.canvasDeAreas.activeSelf);
    }

    // 4. Release a creature

    static liberarMineMonster Liberacao(Fazenda f, int mm)
    {
        // The status-button component doubles as the release's status canvas, so closing the
        // release can be seen on that object and its buttons.
        ativarBotoesDeStatus botoes = Cena.Criar<ativarBotoesDeStatus>();
        botoes.botoesDeStatus = Objetos(6, false);
        liberarMineMonster l = Cena.Criar<liberarMineMonster>();
        l.mm = mm;
        l.painelDeLiberacao.SetActive(false);
        l.canvasMenuDeStatus = botoes.gameObject;
        l.mineMonster = f.slots;
        // The status panels of all six slots, in slot order.
        l.status = Array.ConvertAll(f.slots, s => s.GetComponent<status>().painelStatus);
        return l;
    }

    [Fact]
    public void LiberarPerguntaApagaOSlotEEscondeACriatura()
    {
        Fazenda f = AbrirFazenda();
        Criatura(2, "Pidgey");
        // Bonus attack and a learned move on slot 2, to check whether the next creature in that
        // slot keeps them.
        PlayerPrefs.SetFloat("adicionalAtq2", 9);
        PlayerPrefs.SetInt("rajada2", 1);
        PlayerPrefs.SetString("ataque12", "rajada");
        liberarMineMonster l = Liberacao(f, 2);
        Cena.Quadros(2);
        Assert.True(f.slots[1].activeSelf);
        GameObject[] botoes = l.canvasMenuDeStatus.GetComponent<ativarBotoesDeStatus>().botoesDeStatus;
        Assert.True(botoes[1].activeSelf);
        f.Status(2).abrirStatus();

        // The slot is chosen first; ligarLiberacao then opens the question naming the creature
        // saved there.
        l.definirMineMonsterParaLiberar();
        l.ligarLiberacao();
        Assert.True(l.painelDeLiberacao.activeSelf);
        Assert.Equal("Você deseja liberar o(a) Pidgey?\nAtenção: Não há volta!", l.infoLiberarMineMonster.text);

        // Release clears the ownership and name keys, hides the slot and its status button, and
        // leaves slot 1 alone.
        l.liberar();
        Assert.Equal(0, PlayerPrefs.GetInt("mm2"));
        Assert.Equal("", PlayerPrefs.GetString("mineMonster2"));
        Assert.False(f.slots[1].activeSelf);
        Assert.False(botoes[1].activeSelf);
        Assert.True(f.slots[0].activeSelf);

        // Closing also shuts the open status panel and the status canvas.
        l.desligarLiberar();
        Assert.False(f.Status(2).painelStatus.activeSelf);
        Assert.False(l.painelDeLiberacao.activeSelf);
        Assert.False(l.canvasMenuDeStatus.activeSelf);
        Cena.Quadros(1);

        // A Pidgey captured into the freed slot inherits no bonus and learns its move.
        new GameObject("captura").AddComponent<criarMonstrosAdicionais>().criarPidgey();
        f = Recarregar();
        f.Status(2).abrirStatus();
        Cena.Quadros(1);
        // Attack 35 with (+0) shows the new Pidgey did not pick up the 9 bonus left by the old
        // one.
        Assert.Equal("35(+0)", f.Status(2).txtAtq.text);
        f.stamina.GetComponent<liberarAtaque>().liberarAtaquePorLevel("Pidgey", 9, 2);
        Assert.Equal("rajada", PlayerPrefs.GetString("ataque12"));
    }

    [Fact]
    public void LiberarRecusadoComUmaSoCriatura()
    {
        Fazenda f = AbrirFazenda();
        liberarMineMonster l = Liberacao(f, 1);
        Cena.Quadros(1);
        l.definirMineMonsterParaLiberar();
        // Slot 1 holds the only creature, so release changes nothing: keys and slot stay as they
        // were.
        l.liberar();
        Assert.Equal(1, PlayerPrefs.GetInt("mm1"));
        Assert.Equal("Bulbasaur", PlayerPrefs.GetString("mineMonster1"));
        Assert.True(f.slots[0].activeSelf);
    }

    [Fact]
    public void LiberarOSlot1PoeAOutraCriaturaNoSlot1()
    {
        Fazenda f = AbrirFazenda();
        // Gastly in slot 3 carries a nickname, a move, a learned flag, bonus attack and hunger,
        // all of which must follow it into slot 1.
        Criatura(3, "Gastly");
        PlayerPrefs.SetString("nick3", "Sombra");
        PlayerPrefs.SetString("ataque13", "bolaNegra");
        PlayerPrefs.SetInt("bolaNegra3", 1);
        PlayerPrefs.SetFloat("adicionalAtq3", 5);
        PlayerPrefs.SetFloat("fome3", 80);
        liberarMineMonster l = Liberacao(f, 1);
        Cena.Quadros(2);
        l.definirMineMonsterParaLiberar();
        l.liberar();
        l.desligarLiberar();
        Cena.Quadros(1);

        // After reloading, slot 1 shows Gastly with every value, while slot 3's keys are cleared
        // and its object hidden.
        f = Recarregar();
        Assert.True(f.slots[0].activeSelf);
        Assert.Equal("Gastly", f.Mover(1).mineMonster);
        Assert.Equal("Gastly", f.Status(1).mineMonster);
        Assert.Equal("Sombra", PlayerPrefs.GetString("nick1"));
        Assert.Equal("bolaNegra", PlayerPrefs.GetString("ataque11"));
        Assert.Equal(1, PlayerPrefs.GetInt("bolaNegra1"));
        Assert.Equal(5, f.Status(1).adicionalAtq);
        Assert.Equal(80, (int)f.Mover(1).getFome());
        Assert.False(f.slots[2].activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("mm3"));
        Assert.Equal("", PlayerPrefs.GetString("nick3"));
        Assert.Equal("", PlayerPrefs.GetString("ataque13"));
        Assert.Equal(0, PlayerPrefs.GetInt("bolaNegra3"));
        Assert.Equal(0, PlayerPrefs.GetFloat("adicionalAtq3"));
        Assert.Equal(0, PlayerPrefs.GetFloat("fome3"));
    }

    // 5. Sound, music, exit, scene changes

    [Fact]
    public void SomLigaDesligaEGuardaOCliqueEBotaoToca()
    {
        Cena.Abrir("titulo");
        var som = new GameObject("som");
        // No click saved, so the first frame leaves the audio source off.
        AudioSource audio = som.AddComponent<AudioSource>();
        desligarSom d = som.AddComponent<desligarSom>();
        Cena.Quadros(1);
        Assert.False(audio.enabled);

        // Each toggle flips the source and saves the state under click: 1 for on, 0 for off.
        d.ligarDesligarSom();
        Assert.True(audio.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("click"));
        d.ligarDesligarSom();
        Assert.False(audio.enabled);
        Assert.Equal(0, PlayerPrefs.GetInt("click"));

        // With click 1 already saved, a new object turns its disabled source on during its first
        // frame.
        PlayerPrefs.SetInt("click", 1);
        var outro = new GameObject("som");
        AudioSource ligado = outro.AddComponent<AudioSource>();
        ligado.enabled = false;
        outro.AddComponent<desligarSom>();
        Cena.Quadros(1);
        Assert.True(ligado.enabled);

        var botao = new GameObject("botao");
        AudioSource clique = botao.AddComponent<AudioSource>();
        // The button sound plays from the AudioSource on the same object.
        botao.AddComponent<audioBotao>().tocarAudioDoBotao();
        Assert.True(clique.isPlaying);
    }

    [Fact]
    public void MusicaSobreviveATrocaDeCena()
    {
        Cena.Abrir("titulo");
        musica m = Cena.Criar<musica>();
        try
        {
            titulo t = Cena.Criar<titulo>();
            Cena.Quadros(1);
            t.criarCarregarMonstro();
            Cena.Quadros(1);
            Assert.Equal("criarMonstro", Cena.Ativa);
            // A Unity object converts to false once destroyed, so true means the music object
            // outlived the scene change.
            Assert.True(m);
        }
        finally
        {
            // Destroyed here so it does not carry into later tests; Unity completes a Destroy at
            // the end of a frame, which the frame that follows provides.
            UnityEngine.Object.Destroy(m.gameObject);
            Host.Frame(0.1f);
        }
    }

    [Fact]
    public void SairECenasLevamAoTituloAFazendaEALoja()
    {
        Cena.Abrir("estagioPrincipal");
        sairDoJogo sair = Cena.Criar<sairDoJogo>();
        // Quitting is only requested, and the title switch waits for the next frame.
        sair.fecharOJogo();
        Assert.True(Host.QuitRequested);
        sair.voltarParaOTitulo();
        Cena.Quadros(1);
        Assert.Equal("titulo", Cena.Ativa);

        Host.OpenScene("arenaInfinity");
        PlayerPrefs.SetInt("multiplicador", 5);
        // Going back to the farm clears the arena multiplier at once, before the scene changes.
        Cena.Criar<mudancaDeCenario>().mudarEstagioPrincipal();
        Assert.Equal(0, PlayerPrefs.GetInt("multiplicador"));
        Cena.Quadros(1);
        Assert.Equal("estagioPrincipal", Cena.Ativa);

        Cena.Criar<mudancaDeCenario>().loja();
        Cena.Quadros(1);
        Assert.Equal("loja", Cena.Ativa);
    }
}
