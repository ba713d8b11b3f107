/*
 * Drives the farm with a hand-built copy of its scene. Abrir wipes the save and sets a player who
 * has just left. Criatura writes the owned slots, and new Fazenda builds six slots and the shared
 * farm scripts. Cena.Quadros then runs frames while the tests check PlayerPrefs, labels, active
 * objects and the scene name. The save must be written before new Fazenda is built, because its
 * scripts load it once frames run. The first group follows the farm's jobs; the second checks the
 * rules they rest on: penalties, the level cap, evolution levels, attack slots, type names and
 * stat limits.
 */
using System;
using UnityEngine;
using Xunit;

public class FazendaTests
{
    /// <summary>
    /// The farm as the scene joins it: slot 1 carries the creature and the shared systems (stamina,
    /// vip, SistemaDeHora, diamantes, acessorioDeCaptura, liberarAtaque, fixarStatus); slots 2..6 are
    /// its children, inactive until slot 1 activates the owned ones; each slot has its evolve prompt.
    /// </summary>
    class Fazenda
    {
        /// <summary>
        /// The arrays are indexed 1 to 6 to match the slot numbers in the save keys, so index 0 is
        /// never filled.
        /// </summary>
        public readonly GameObject[] slot = new GameObject[7];
        public readonly moverMiniMonster[] mm = new moverMiniMonster[7];
        public readonly status[] st = new status[7];
        public readonly perguntarSeQuerEvoluir[] prompt = new perguntarSeQuerEvoluir[7];
        public stamina stamina;
        public liberarAtaque ataques;
        public placaDaFazenda placa;
        public moverCenario ceu;
        public Comida comida;
        public doceRaro doce;

        public Fazenda()
        {
            for (int k = 1; k <= 6; k++)
            {
                slot[k] = new GameObject("mm" + k);
                // Slot 1 is made first so the later slots can be parented to it, and all slots
                // start inactive so no script runs before the farm is fully wired.
                slot[k].SetActive(false);
                if (k > 1) slot[k].transform.SetParent(slot[1].transform);
                mm[k] = slot[k].AddComponent<moverMiniMonster>();
                st[k] = slot[k].AddComponent<status>();
                slot[k].AddComponent<irComer>();
                slot[k].AddComponent<alimentar>();
                slot[k].AddComponent<BoxCollider2D>();
                // The evolve prompt lives on its own inactive object outside the slot tree, and it
                // knows its slot both as the object and as the number k.
                var painel = new GameObject("evoluir" + k);
                painel.SetActive(false);
                prompt[k] = Cena.Ligar(painel.AddComponent<perguntarSeQuerEvoluir>());
                prompt[k].mineMonsterRespectivo = slot[k];
                prompt[k].mm = k;
            }
            // The shared systems go only on slot 1, after every slot has its mover and status
            // scripts.
            GameObject raiz = slot[1];
            stamina = Cena.Ligar(raiz.AddComponent<stamina>());
            Cena.Ligar(raiz.AddComponent<vip>());
            var hora = raiz.AddComponent<SistemaDeHora>();
            // The entry and exit time arrays are set by hand because Ligar only fills fields that
            // hold engine objects, and an int array is not one.
            hora.horarioDeEntrada = new int[4];
            hora.horarioDeSaida = new int[4];
            Cena.Ligar(raiz.AddComponent<diamantes>());
            Cena.Ligar(raiz.AddComponent<acessorioDeCaptura>());
            ataques = Cena.Ligar(raiz.AddComponent<liberarAtaque>());
            raiz.AddComponent<fixarStatus>();
            // A second loop is needed because each mover refers to slots 2 to 6, which all exist
            // only after the first loop.
            for (int k = 1; k <= 6; k++)
            {
                moverMiniMonster m = mm[k];
                m.mm = k;
                m.monster2 = slot[2]; m.monster3 = slot[3]; m.monster4 = slot[4]; m.monster5 = slot[5]; m.monster6 = slot[6];
                m.perguntarSeVaiPermitirEvoluir = prompt[k].gameObject;
                // Ligar runs after the slot references are set, so it fills only the UI fields
                // that are still empty.
                Cena.Ligar(m);
                // The model and animator are cleared after Ligar, so the mover starts without a
                // model and loads its species clone itself, for example "001 - Bulbasaur(Clone)".
                m.pkmAtivo = null;
                m.animeAtivo = null;
                // The bubbles, toy and food props start hidden, so any active one later shows that
                // the mover switched it on.
                foreach (GameObject g in new[] { m.balaoDormindo, m.balaoStatusNegativo, m.ursinho, m.cenoura, m.carne, m.maca, m.peixe, m.uva })
                    g.SetActive(false);
                st[k].mm = k;
                // The status panel starts hidden; tests that read its labels switch it on first.
                Cena.Ligar(st[k]).painelStatus.SetActive(false);
            }
            // Activating slot 1 last starts its scripts with everything in place, while slots 2 to
            // 6 keep their own inactive flag.
            raiz.SetActive(true);

            placa = Cena.Criar<placaDaFazenda>();
            ceu = Cena.Criar<moverCenario>();
            var centro = new GameObject("CentroDeComida");
            centro.transform.position = new Vector3(2f, -1f, 0f);
            comida = centro.AddComponent<Comida>();
            comida.cenoura = Alimento("cenoura"); comida.uva = Alimento("uva"); comida.maca = Alimento("maca");
            comida.peixe = Alimento("peixe"); comida.carne = Alimento("carne");
            // The current-food field is cleared after Ligar, so no food is on screen at the start.
            Cena.Ligar(comida).comida = null;
            doce = new GameObject("doceRaro").AddComponent<doceRaro>();
            // The rare candy script gets all six slot objects so it can target any of them.
            doce.mineMonster1 = slot[1]; doce.mineMonster2 = slot[2]; doce.mineMonster3 = slot[3];
            doce.mineMonster4 = slot[4]; doce.mineMonster5 = slot[5]; doce.mineMonster6 = slot[6];
            Cena.Ligar(doce).painelUsarDR.SetActive(false);
        }

        /// <summary>
        /// Tags the host's prefab comida and gives it statusComida and a collider; the tests find
        /// placed food with FindWithTag and touch it through the collider.
        /// </summary>
        static GameObject Alimento(string nome)
        {
            GameObject prefab = Host.Prefab(nome);
            prefab.tag = "comida";
            prefab.AddComponent<statusComida>();
            prefab.AddComponent<BoxCollider2D>();
            return prefab;
        }
    }

    /// <summary>Opens the farm with a player "Ana" who left just now and full stamina.</summary>
    static void Abrir()
    {
        Cena.Abrir("estagioPrincipal");
        DateTime agora = DateTime.Now;
        // The exit time is now, so the farm has no time away to catch up on; full stamina keeps
        // training from stopping early.
        PlayerPrefs.SetInt("diaSaida", agora.Day);
        PlayerPrefs.SetInt("horaSaida", agora.Hour);
        PlayerPrefs.SetInt("minutoSaida", agora.Minute);
        PlayerPrefs.SetInt("segundoSaida", agora.Second);
        PlayerPrefs.SetString("nick", "Ana");
        PlayerPrefs.SetFloat("staminaAtual", 100f);
        PlayerPrefs.SetFloat("staminaMax", 100f);
    }

    /// <summary>An owned slot as the save holds it; its stats stay zero for fixarStatus to fill.</summary>
    static void Criatura(int k, string especie, int nivel = 5, float exp = 0f, float sono = 10f, float fome = 10f, float triste = 10f)
    {
        // mm<k> = 1 marks the slot as owned, and nick<k> starts as the species name so messages
        // show it unless a test overrides it.
        PlayerPrefs.SetInt("mm" + k, 1);
        PlayerPrefs.SetString("mineMonster" + k, especie);
        PlayerPrefs.SetString("nick" + k, especie);
        PlayerPrefs.SetInt("nivel" + k, nivel);
        PlayerPrefs.SetFloat("expAtual" + k, exp);
        PlayerPrefs.SetFloat("expPraUpar" + k, 150f);
        PlayerPrefs.SetFloat("sono" + k, sono);
        PlayerPrefs.SetFloat("fome" + k, fome);
        PlayerPrefs.SetFloat("triste" + k, triste);
    }

    /// <summary>Runs the first second, past the 0.75 s catch-up that reloads every slot from the save.</summary>
    static void Comecar() { Cena.Quadros(10); }

    static void Atributos(int k, float valor)
    {
        // Writes one value to hp, hpMax and all five stats of slot k; tests use it to give stats
        // that fixarStatus keeps, or to push one past the limit.
        foreach (string a in new[] { "hp", "hpMax", "atq", "def", "spcAtq", "spcDef", "agi" }) PlayerPrefs.SetFloat(a + k, valor);
    }

    // ---- Jobs ----

    [Fact]
    public void CarregaAsCriaturasSalvas()
    {
        Abrir();
        Criatura(1, "Bulbasaur", nivel: 5, exp: 10f, sono: 20f, fome: 30f, triste: 40f);
        Criatura(2, "Charmander", nivel: 3);
        Atributos(2, 70f);
        // Slot 2 has stats of 70 but hp 0; its stats are kept anyway, and somaHp is 70 plus the
        // bonus of 10, which gives 80.
        PlayerPrefs.SetFloat("hp2", 0f);
        PlayerPrefs.SetFloat("adicionalHp2", 10f);
        var f = new Fazenda();
        // Slot 1's panel is switched on so its status labels fill during the frame.
        f.st[1].painelStatus.SetActive(true);
        Cena.Quadros(1);

        Assert.True(f.slot[2].activeSelf);
        Assert.False(f.slot[3].activeSelf);
        // Each model is a clone named after the species with its number in front.
        Assert.Equal("001 - Bulbasaur(Clone)", f.mm[1].pkmAtivo.name);
        Assert.Same(f.mm[1].pkmAtivo.GetComponent<Animator>(), f.mm[1].animeAtivo);
        Assert.Equal("004 - Charmander(Clone)", f.mm[2].pkmAtivo.name);
        Assert.Equal(3, f.mm[2].getNivel());
        Assert.Equal("5", f.mm[1].txtInfoNivel.text);
        Assert.Equal("10 / 150", f.mm[1].txtExp.text);
        Assert.Equal("20%", f.mm[1].txtSono.text);
        Assert.Equal("30%", f.mm[1].txtInfoFome.text);
        Assert.Equal("40%", f.mm[1].txtInfoTriste.text);
        // fixarStatus fills slot 1's zeroed stats with the species' and leaves slot 2's own, though
        // its hp is 0; slot 2's hp bonus is read back.
        Assert.Equal("49(+0)", f.st[1].txtAtq.text);
        Assert.Equal(45f, PlayerPrefs.GetFloat("hp1"));
        Assert.Equal(55f, PlayerPrefs.GetFloat("expPraUparAtq1"));
        Assert.Equal(70f, f.st[2].atq);
        Assert.Equal(80f, f.st[2].somaHp);
        Assert.Equal("Planta", f.st[1].txtInfoTipo.text);
        Assert.Equal("Fazenda\nAna", f.placa.fazenda.text);
        int hora = DateTime.Now.Hour;
        // The sky follows the real clock: day from 6 up to (but not including) 18, night
        // otherwise.
        Assert.Same(hora >= 6 && hora < 18 ? f.ceu.skyDia : f.ceu.skyNoite, f.ceu.fundo.material);
    }

    [Fact]
    public void ComOTempoSobeNecessidadesExperienciaENivel()
    {
        Abrir();
        // Level 18 at 149.9 of 150 exp levels up within the first frames, and a hunger of 80 is
        // above the penalty line.
        Criatura(1, "Bulbasaur", nivel: 18, exp: 149.9f, sono: 10f, fome: 80f, triste: 10f);
        var f = new Fazenda();
        Cena.Quadros(25);

        // The mover shows level 19 and the new attack is learned into ataque11 at once, while the
        // saved level stays 18 until a later save.
        Assert.Equal(19, f.mm[1].getNivel());
        Assert.Equal(1, PlayerPrefs.GetInt("folhaNavalha1"));
        Assert.Equal("folhaNavalha", PlayerPrefs.GetString("ataque11"));
        Assert.Contains("Bulbasaur ganhou:  Folha Navalha", f.ataques.recebeuAtaque.text);
        Assert.Equal(1, PlayerPrefs.GetInt("penalidadeFome1"));
        Assert.Equal(1, PlayerPrefs.GetInt("penalidade1"));
        Assert.Equal(0, PlayerPrefs.GetInt("penalidadeSono1"));
        Assert.True(f.mm[1].balaoStatusNegativo.activeSelf);
        Assert.Equal(18, PlayerPrefs.GetInt("nivel1"));

        Cena.Quadros(80);
        Assert.Equal(19, PlayerPrefs.GetInt("nivel1"));
        // After 80 more frames the save holds level 19, the next threshold of 168 and the leftover
        // exp.
        Assert.Equal(168f, PlayerPrefs.GetFloat("expPraUpar1"), 3);
        Assert.InRange(PlayerPrefs.GetFloat("expAtual1"), 0.7f, 0.9f);
        // Sleep and sadness rise slowly over time, from 10 to between 10.01 and 10.05 over these
        // frames.
        Assert.InRange(PlayerPrefs.GetFloat("sono1"), 10.01f, 10.05f);
        Assert.InRange(PlayerPrefs.GetFloat("triste1"), 10.01f, 10.05f);
        Assert.Equal("", f.ataques.recebeuAtaque.text);
    }

    [Fact]
    public void EvoluiQuandoPermitido()
    {
        Abrir();
        // Level 15 at 149.9 exp reaches 16, where the evolve prompt opens for this species.
        Criatura(1, "Bulbasaur", nivel: 15, exp: 149.9f);
        PlayerPrefs.SetInt("dr", 1);
        var f = new Fazenda();
        Cena.Quadros(25);
        Assert.Equal(16, f.mm[1].getNivel());
        Assert.True(f.prompt[1].gameObject.activeSelf);
        Assert.Equal("Bulbasaur quer evoluir. Deseja permitir a evolução?", f.prompt[1].mensagemDeEvolucao.text);

        // Declining closes the prompt and keeps the species.
        f.prompt[1].desligarPainel();
        Cena.Quadros(1);
        Assert.False(f.prompt[1].gameObject.activeSelf);
        Assert.Equal("Bulbasaur", f.mm[1].mineMonster);

        // A rare candy after declining opens the prompt again.
        f.doce.definirMineMonster1ELigarPainel();
        f.doce.usarDRmineMonster();
        Cena.Quadros(1);
        Assert.True(f.prompt[1].gameObject.activeSelf);
        GameObject antigo = f.mm[1].pkmAtivo;
        // evoluir rewrites the species, nick and stats in the save and swaps the model; the old
        // model is gone only after the next frame.
        f.prompt[1].evoluir();

        Assert.False(f.prompt[1].gameObject.activeSelf);
        Assert.Equal("Yvisaur", f.mm[1].mineMonster);
        Assert.Equal("Yvisaur", PlayerPrefs.GetString("mineMonster1"));
        Assert.Equal("Yvisaur", PlayerPrefs.GetString("nick1"));
        Assert.Equal(62f, PlayerPrefs.GetFloat("atq1"));
        Assert.Equal(60f, PlayerPrefs.GetFloat("hpMax1"));
        Assert.Equal("002 - Yvisaur(Clone)", f.mm[1].pkmAtivo.name);
        Cena.Quadros(1);
        Assert.True(antigo == null);
        // animeAtivo now points to the new model's Animator under slot 1.
        Assert.Same(f.mm[1].animeAtivo, f.slot[1].GetComponentInChildren<Animator>());
    }

    [Fact]
    public void AtividadesUmaDeCadaVez()
    {
        Abrir();
        Criatura(1, "Bulbasaur", sono: 50f, triste: 50f);
        var f = new Fazenda();
        moverMiniMonster m = f.mm[1];
        status s = f.st[1];
        s.painelStatus.SetActive(true);
        Comecar();

        // Only the first activity started counts, so brincar and treinarAtq are ignored while the
        // creature sleeps.
        m.dormir();
        m.brincar();
        m.treinarAtq();
        Cena.Quadros(44);
        // After 4.4 s of sleep the value reads 44%, down from 50%, with no play, no attack exp and
        // no stamina spent.
        Assert.Equal("44%", m.txtSono.text);
        Assert.True(m.balaoDormindo.activeSelf);
        Assert.True(m.animeAtivo.GetBool("dormindo"));
        Assert.False(m.ursinho.activeSelf);
        Assert.Equal(0f, s.expAtualPraUparAtq);
        Assert.Equal(100f, f.stamina.getStaminaAtual());

        // stop ends the activity and hides its prop, which frees the mover for the next one.
        m.stop();
        Assert.False(m.balaoDormindo.activeSelf);
        m.brincar();
        m.treinarDef();
        Cena.Quadros(44);
        Assert.Equal("44%", m.txtInfoTriste.text);
        Assert.True(m.ursinho.activeSelf);
        Assert.Equal(0f, s.expAtualPraUparDef);

        m.stop();
        Assert.False(m.ursinho.activeSelf);
        // Special-defence training starts first, so dormir and treinarAgi are ignored; over 5 s it
        // earns 6 exp and spends 0.25 stamina.
        m.treinarSpcDef();
        m.dormir();
        m.treinarAgi();
        Cena.Quadros(50);
        Assert.Equal(6f, s.expAtualPraUparSpcDef, 2);
        Assert.Equal(0f, s.expAtualPraUparAgi);
        Assert.Equal(99.75f, f.stamina.getStaminaAtual(), 2);
        Assert.False(m.balaoDormindo.activeSelf);

        // After stop, 10 more frames change neither exp nor stamina, and the mover reports that it
        // is idle.
        m.stop();
        Cena.Quadros(10);
        Assert.Equal(6f, s.expAtualPraUparSpcDef, 2);
        Assert.Equal(99.75f, f.stamina.getStaminaAtual(), 2);
        Assert.True(m.verificarSeNaoEstaTreinandoDormindoBrincando());
    }

    [Fact]
    public void PasseioParaAEsquerdaEntreAsDuasAreasNaoSalta()
    {
        Abrir();
        Criatura(1, "Bulbasaur");
        var f = new Fazenda();
        // The creature starts at x 3.5 and wanders for 600 frames; no single frame may move it
        // more than 0.02, and it must end up left of where it began.
        float x = 3.5f;
        f.slot[1].transform.position = new Vector3(x, 0f, 0f);
        for (int i = 0; i < 600; i++)
        {
            Cena.Quadros(1);
            Assert.InRange(f.slot[1].transform.position.x, x - 0.02f, x + 0.02f);
            x = f.slot[1].transform.position.x;
        }
        Assert.True(x < 3.5f);
    }

    [Fact]
    public void TreinoParaQuandoAStaminaAcaba()
    {
        Abrir();
        Criatura(1, "Bulbasaur");
        // Stamina of 0.1 runs out during attack training: it stops at exactly 0, training ends by
        // itself and about 2.4 exp is earned.
        PlayerPrefs.SetFloat("staminaAtual", 0.1f);
        var f = new Fazenda();
        Comecar();
        f.mm[1].treinarAtq();
        Cena.Quadros(30);
        Assert.Equal(0f, f.stamina.getStaminaAtual());
        Assert.True(f.mm[1].verificarSeNaoEstaTreinandoDormindoBrincando());
        float exp = f.st[1].expAtualPraUparAtq;
        Assert.InRange(exp, 2.3f, 2.5f);

        // A new try with no stamina starts nothing and earns nothing.
        f.mm[1].treinarAtq();
        Cena.Quadros(10);
        Assert.Equal(exp, f.st[1].expAtualPraUparAtq);
        Assert.True(f.mm[1].verificarSeNaoEstaTreinandoDormindoBrincando());
    }

    [Fact]
    public void ComidaColocadaEComidaAteAcabar()
    {
        Abrir();
        Criatura(1, "Bulbasaur", fome: 50f);
        PlayerPrefs.SetInt("cenoura", 2);
        var f = new Fazenda();
        GameObject bicho = f.slot[1];
        Comecar();

        // There are no grapes in stock, so ativarUva places nothing.
        f.comida.ativarUva();
        Assert.Null(GameObject.FindWithTag("comida"));
        // ativarCenoura spends one carrot and places a clone tagged comida.
        f.comida.ativarCenoura();
        GameObject cenoura = GameObject.FindWithTag("comida");
        Assert.Equal("cenoura(Clone)", cenoura.name);
        Assert.Equal(1, PlayerPrefs.GetInt("cenoura"));
        Assert.Equal("1", f.comida.infoTxtQtdCenoura.text);

        float antes = Distancia(bicho, cenoura);
        Cena.Quadros(20);
        // The creature walks toward the food and gets at least 0.3 closer within 20 frames.
        Assert.True(Distancia(bicho, cenoura) < antes - 0.3f);
        Assert.Equal("50", f.comida.infoTxtNutricao.text);

        // Ten touches lower both hunger and the carrot's nutrition from 50 to 48.8.
        for (int i = 0; i < 10; i++) { Host.Touch(bicho, cenoura); Cena.Quadros(1); }
        Assert.Equal(48.8f, f.mm[1].getFome(), 1);
        Assert.Equal(48.8f, cenoura.GetComponent<statusComida>().getNutricao(), 2);

        // The meat prop shows at once, but hunger drops only between 0.5 s and 1.2 s later, by 40
        // (from 48.8 to 8.8), and then the prop hides.
        f.mm[1].alimentarCarne();
        Assert.True(f.mm[1].carne.activeSelf);
        Cena.Quadros(5);
        Assert.Equal(48.8f, f.mm[1].getFome(), 1);
        Cena.Quadros(7);
        Assert.Equal(8.8f, f.mm[1].getFome(), 1);
        Assert.False(f.mm[1].carne.activeSelf);
    }

    /// <summary>
    /// Distance in the x–y plane only; z is ignored.
    /// </summary>
    static float Distancia(GameObject a, GameObject b)
    {
        Vector3 d = a.transform.position - b.transform.position;
        return (float)Math.Sqrt(d.x * d.x + d.y * d.y);
    }

    [Fact]
    public void DoceRaroDaUmNivel()
    {
        Abrir();
        Criatura(1, "Bulbasaur");
        Criatura(2, "Charmander", nivel: 3, exp: 20f);
        PlayerPrefs.SetInt("dr", 1);
        var f = new Fazenda();
        Cena.Quadros(1);
        Assert.Equal("x 1", f.doce.infoDR.text);

        // The candy raises only slot 2, from 3 to 4, and spends the single candy in stock.
        f.doce.definirMineMonster2ELigarPainel();
        Assert.Equal("Você deseja dar um doce raro para Charmander?", f.doce.infoTextoParaUsarDR.text);
        f.doce.usarDRmineMonster();
        Cena.Quadros(1);
        Assert.Equal(4, f.mm[2].getNivel());
        Assert.Equal(5, f.mm[1].getNivel());
        Assert.Equal(0, PlayerPrefs.GetInt("dr"));
        Assert.Equal("x 0", f.doce.infoDR.text);
        Assert.False(f.doce.painelUsarDR.activeSelf);

        // With no candy left, a second use changes nothing, and the panel still closes.
        f.doce.definirMineMonster2ELigarPainel();
        f.doce.usarDRmineMonster();
        Cena.Quadros(1);
        Assert.Equal(4, f.mm[2].getNivel());
        Assert.Equal(0, PlayerPrefs.GetInt("dr"));
        Assert.False(f.doce.painelUsarDR.activeSelf);
    }

    // ---- Rules the jobs rest on ----

    [Fact]
    public void PenalidadeSoAcimaDe75()
    {
        Abrir();
        // Penalties start only above 75: a sleep of 76 sets its flag, while a hunger of 74 does
        // not.
        Criatura(1, "Bulbasaur", sono: 76f, fome: 74f, triste: 10f);
        var f = new Fazenda();
        Cena.Quadros(2);
        Assert.Equal(1, PlayerPrefs.GetInt("penalidadeSono1"));
        Assert.Equal(0, PlayerPrefs.GetInt("penalidadeFome1"));
        Assert.True(f.mm[1].balaoStatusNegativo.activeSelf);

        // Sleeping hides the bad-status bubble within a frame and, within 10 frames, clears both
        // the sleep flag and the general flag.
        f.mm[1].dormir();
        Cena.Quadros(1);
        Assert.False(f.mm[1].balaoStatusNegativo.activeSelf);
        Cena.Quadros(10);
        Assert.Equal(0, PlayerPrefs.GetInt("penalidadeSono1"));
        Assert.Equal(0, PlayerPrefs.GetInt("penalidade1"));
    }

    [Fact]
    public void NivelCemNaoGanhaExperiencia()
    {
        Abrir();
        // At level 100, exp stays at 10 / 150 and a direct dr call does not raise the level.
        Criatura(1, "Bulbasaur", nivel: 100, exp: 10f);
        var f = new Fazenda();
        Cena.Quadros(20);
        Assert.Equal("10 / 150", f.mm[1].txtExp.text);
        f.mm[1].dr();
        Cena.Quadros(1);
        Assert.Equal(100, f.mm[1].getNivel());
    }

    [Fact]
    public void EvoluiSoNoNivelDaEspecieEOApelidoEscolhidoFica()
    {
        Abrir();
        // Each species evolves only at its own level: Bulbasaur reaching 15 and Venosaur reaching
        // 50 get no prompt, while Caterpie reaching 7 does.
        Criatura(1, "Bulbasaur", nivel: 14, exp: 149.9f);
        Criatura(2, "Venosaur", nivel: 49, exp: 149.9f);
        Criatura(3, "Caterpie", nivel: 6, exp: 149.9f);
        PlayerPrefs.SetString("nick3", "Lagarta");
        var f = new Fazenda();
        Cena.Quadros(25);
        Assert.Equal(15, f.mm[1].getNivel());
        Assert.Equal(50, f.mm[2].getNivel());
        Assert.Equal(7, f.mm[3].getNivel());
        Assert.False(f.prompt[1].gameObject.activeSelf);
        Assert.False(f.prompt[2].gameObject.activeSelf);
        // The prompt uses the chosen nick, and evolving keeps that nick while the species becomes
        // Metapod.
        Assert.Equal("Lagarta quer evoluir. Deseja permitir a evolução?", f.prompt[3].mensagemDeEvolucao.text);

        f.prompt[3].evoluir();
        Assert.Equal("Metapod", PlayerPrefs.GetString("mineMonster3"));
        Assert.Equal("Lagarta", PlayerPrefs.GetString("nick3"));
    }

    [Fact]
    public void AtaqueVaiParaOPrimeiroEspacoLivreUmaVezSo()
    {
        Abrir();
        Criatura(1, "Squirtle", nivel: 12, exp: 149.9f);
        // Squirtle reaching 13 learns Bolha into the first empty attack slot, ataque21, because
        // ataque11 is already taken.
        PlayerPrefs.SetString("ataque11", "cabecada");
        PlayerPrefs.SetInt("dr", 1);
        var f = new Fazenda();
        Cena.Quadros(25);
        Assert.Equal("bolha", PlayerPrefs.GetString("ataque21"));
        Assert.Equal("cabecada", PlayerPrefs.GetString("ataque11"));
        Assert.Equal("\nSquirtle ganhou:  Bolha", f.ataques.recebeuAtaque.text);

        // A candy to level 14 adds no attack, so ataque31 stays empty and the message stays until
        // it clears within 50 frames.
        f.doce.definirMineMonster1ELigarPainel();
        f.doce.usarDRmineMonster();
        Cena.Quadros(1);
        Assert.Equal(14, f.mm[1].getNivel());
        Assert.Equal("", PlayerPrefs.GetString("ataque31"));
        Assert.Equal("\nSquirtle ganhou:  Bolha", f.ataques.recebeuAtaque.text);
        Cena.Quadros(50);
        Assert.Equal("", f.ataques.recebeuAtaque.text);
    }

    [Fact]
    public void NaoBrincaDuranteTreinoDeAtaque()
    {
        Abrir();
        Criatura(1, "Bulbasaur", triste: 50f);
        var f = new Fazenda();
        f.st[1].painelStatus.SetActive(true);
        Comecar();
        // Attack training blocks play: the toy stays hidden, sadness stays at 50% and attack exp
        // reaches 2.4 in 2 s.
        f.mm[1].treinarAtq();
        f.mm[1].brincar();
        Cena.Quadros(20);
        Assert.False(f.mm[1].ursinho.activeSelf);
        Assert.Equal("50%", f.mm[1].txtInfoTriste.text);
        Assert.Equal(2.4f, f.st[1].expAtualPraUparAtq, 2);
    }

    [Fact]
    public void RefeicaoRapidaUmaPorVezSemFomeNegativa()
    {
        Abrir();
        Criatura(1, "Bulbasaur", fome: 50f);
        var f = new Fazenda();
        moverMiniMonster m = f.mm[1];
        Comecar();
        m.alimentarCarne();
        // Grapes are refused while meat is being eaten.
        m.alimentarUva();
        Assert.False(m.uva.activeSelf);
        Cena.Quadros(12);
        // One meat meal takes hunger from 50 to 10, and the next one stops at 0 instead of going
        // to -30.
        Assert.Equal(10f, m.getFome(), 1);

        m.alimentarCarne();
        Cena.Quadros(12);
        Assert.Equal(0f, m.getFome(), 2);
    }

    [Fact]
    public void SoUmaComidaNaTelaEElaSomeEm40s()
    {
        Abrir();
        Criatura(1, "Bulbasaur", fome: 50f);
        PlayerPrefs.SetInt("cenoura", 2);
        var f = new Fazenda();
        Cena.Quadros(1);
        f.comida.ativarCenoura();
        GameObject primeira = GameObject.FindWithTag("comida");
        // A second carrot while one is already out spends nothing.
        f.comida.ativarCenoura();
        Assert.Equal(1, PlayerPrefs.GetInt("cenoura"));

        // After 41 one-second frames the first carrot is gone and the nutrition label is cleared,
        // so the next carrot can be placed and uses the last one in stock.
        Cena.Quadros(41, 1f);
        Assert.True(primeira == null);
        Assert.Equal("", f.comida.infoTxtNutricao.text);
        f.comida.ativarCenoura();
        Assert.NotNull(GameObject.FindWithTag("comida"));
        Assert.Equal(0, PlayerPrefs.GetInt("cenoura"));
    }

    [Fact]
    public void TiposVenenosoEPsiquico()
    {
        Abrir();
        Criatura(1, "Haunter");
        Criatura(2, "Mew");
        Criatura(3, "Mewtwo");
        var f = new Fazenda();
        // Each panel is switched on so its type label fills.
        for (int k = 1; k <= 3; k++) f.st[k].painelStatus.SetActive(true);
        Cena.Quadros(1);
        Assert.Equal("Fantasma/Venenoso", f.st[1].txtInfoTipo.text);
        Assert.Equal("Psiquico", f.st[2].txtInfoTipo.text);
        Assert.Equal("Psiquico", f.st[3].txtInfoTipo.text);
    }

    [Fact]
    public void AtributoAcimaDoLimiteAbreJogoCorrompido()
    {
        Abrir();
        Criatura(1, "Bulbasaur");
        Atributos(1, 300f);
        // A stat of 401 in the save sends the game to jogoCorrompido within the first frame.
        PlayerPrefs.SetFloat("atq1", 401f);
        new Fazenda();
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);

        Abrir();
        Criatura(1, "Bulbasaur");
        Atributos(1, 300f);
        // An atq of 399 plus a bonus of 1 is 400, which is allowed; the 0.5 threshold lets
        // training push the sum past 400 within 10 frames while the scene stays, and within 100
        // more frames the game switches to jogoCorrompido.
        PlayerPrefs.SetFloat("atq1", 399f);
        PlayerPrefs.SetFloat("adicionalAtq1", 1f);
        PlayerPrefs.SetFloat("expPraUparAtq1", 0.5f);
        var f = new Fazenda();
        Cena.Quadros(1);
        f.mm[1].treinarAtq();
        Cena.Quadros(10);
        Assert.Equal("estagioPrincipal", Cena.Ativa);
        Assert.True(f.st[1].somaAtq > 400);
        Cena.Quadros(100);
        Assert.Equal("jogoCorrompido", Cena.Ativa);
    }
}
