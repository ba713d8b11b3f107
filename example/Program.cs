// The host's part and no more: the engine is a stand-in and scenes are not written, so this builds
// the objects that the first scenes' scripts read, runs frames, presses their buttons, follows the
// scene loads they ask for and prints what each screen shows. Exits 1 if a script threw.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    static T Novo<T>(string nome) where T : Component { return new GameObject(nome).AddComponent<T>(); }

    static void Cena(string esperada)
    {
        Console.WriteLine();
        Console.WriteLine("== " + SceneManager.GetActiveScene().name);
        if (SceneManager.GetActiveScene().name != esperada) throw new Exception("expected scene " + esperada);
    }

    // titulo: the title screen with its button label, six slot names and two panels.
    static titulo Titulo()
    {
        Cena("titulo");
        titulo t = new GameObject("titulo").AddComponent<titulo>();
        t.criarCarregarMiniMonstro = Novo<Text>("criarCarregarMiniMonstro");
        t.mineMonster1 = Novo<Text>("mineMonster1");
        t.mineMonster2 = Novo<Text>("mineMonster2");
        t.mineMonster3 = Novo<Text>("mineMonster3");
        t.mineMonster4 = Novo<Text>("mineMonster4");
        t.mineMonster5 = Novo<Text>("mineMonster5");
        t.mineMonster6 = Novo<Text>("mineMonster6");
        t.painelDoUsuario = new GameObject("painelDoUsuario");
        t.painelDoUsuario.SetActive(false);
        t.entradaDoNick = Novo<InputField>("entradaDoNick");
        t.painelPerguntarSeQuerDeletarMineMonster = new GameObject("painelPerguntarSeQuerDeletarMineMonster");
        t.painelPerguntarSeQuerDeletarMineMonster.SetActive(false);
        Host.Frames(2, 0.1f);
        Console.WriteLine("button: " + t.criarCarregarMiniMonstro.text);
        Console.WriteLine("slots:  [" + string.Join("] [", t.mineMonster1.text, t.mineMonster2.text, t.mineMonster3.text,
            t.mineMonster4.text, t.mineMonster5.text, t.mineMonster6.text) + "]");
        return t;
    }

    static int Main()
    {
        Host.OpenScene("titulo");
        Titulo().criarCarregarMonstro();
        Host.Frame(0.1f);

        // criarMonstro: the nickname field and the create button.
        Cena("criarMonstro");
        criarMonstro criar = Novo<criarMonstro>("criarMonstro");
        criar.entradaDoNick = Novo<InputField>("entradaDoNick");
        Host.Frame(0.1f);
        criar.entradaDoNick.text = "Ana";
        Console.WriteLine("nickname typed: " + criar.entradaDoNick.text);
        criar.criarOMonstro();
        Console.WriteLine("drawn: " + PlayerPrefs.GetString("mineMonster1") + " level " + PlayerPrefs.GetInt("nivel1")
            + "  hp " + PlayerPrefs.GetFloat("hp1") + "/" + PlayerPrefs.GetFloat("hpMax1") + "  atq " + PlayerPrefs.GetFloat("atq1")
            + "  def " + PlayerPrefs.GetFloat("def1") + "  spcAtq " + PlayerPrefs.GetFloat("spcAtq1")
            + "  spcDef " + PlayerPrefs.GetFloat("spcDef1") + "  agi " + PlayerPrefs.GetFloat("agi1"));
        Console.WriteLine("items: capture " + PlayerPrefs.GetInt("acessorioDeCapturaBasico") + ", carrot " + PlayerPrefs.GetInt("cenoura")
            + ", grape " + PlayerPrefs.GetInt("uva") + ", apple " + PlayerPrefs.GetInt("maca") + ", fish " + PlayerPrefs.GetInt("peixe")
            + ", meat " + PlayerPrefs.GetInt("carne"));
        Host.Frame(0.1f);

        // estagioPrincipal: slot 1 of the farm, built inactive and then activated as a scene load does,
        // so that fixarStatus.Awake finds moverMiniMonster set up.
        Cena("estagioPrincipal");
        GameObject slot1 = new GameObject("mineMonster1");
        slot1.SetActive(false);
        moverMiniMonster mover = slot1.AddComponent<moverMiniMonster>();
        status st = slot1.AddComponent<status>();
        stamina sta = slot1.AddComponent<stamina>();
        SistemaDeHora hora = slot1.AddComponent<SistemaDeHora>();
        vip v = slot1.AddComponent<vip>();
        slot1.AddComponent<fixarStatus>();
        mover.mm = st.mm = 1;
        mover.txtInfoNivel = Novo<Text>("txtInfoNivel");
        mover.txtExp = Novo<Text>("txtExp");
        mover.txtSono = Novo<Text>("txtSono");
        mover.txtInfoFome = Novo<Text>("txtInfoFome");
        mover.txtInfoTriste = Novo<Text>("txtInfoTriste");
        mover.balaoStatusNegativo = new GameObject("balaoStatusNegativo");
        mover.balaoStatusNegativo.SetActive(false);
        st.painelStatus = new GameObject("painelStatus");
        st.txtHp = Novo<Text>("txtHp"); st.txtAtq = Novo<Text>("txtAtq"); st.txtDef = Novo<Text>("txtDef");
        st.txtSpcAtq = Novo<Text>("txtSpcAtq"); st.txtSpcDef = Novo<Text>("txtSpcDef"); st.txtAgi = Novo<Text>("txtAgi");
        st.txtExpAtq = Novo<Text>("txtExpAtq"); st.txtExpDef = Novo<Text>("txtExpDef"); st.txtExpSpcAtq = Novo<Text>("txtExpSpcAtq");
        st.txtExpSpcDef = Novo<Text>("txtExpSpcDef"); st.txtExpAgi = Novo<Text>("txtExpAgi");
        st.txtInfoMineMonster = Novo<Text>("txtInfoMineMonster"); st.txtInfoTipo = Novo<Text>("txtInfoTipo");
        sta.infoTxtStamina = Novo<Text>("infoTxtStamina");
        sta.infoTxtRecarga = Novo<Text>("infoTxtRecarga");
        hora.horarioDeEntrada = new int[4];
        hora.horarioDeSaida = new int[4];
        v.infoTxtVip = Novo<Text>("infoTxtVip");
        slot1.SetActive(true);
        Host.Frames(20, 0.1f);
        Console.WriteLine("creature: " + st.txtInfoMineMonster.text + " (" + st.txtInfoTipo.text + ")  level " + mover.txtInfoNivel.text
            + "  exp " + mover.txtExp.text + "  at " + slot1.transform.position.x.ToString("0.00") + "," + slot1.transform.position.y.ToString("0.00"));
        Console.WriteLine("hp " + st.txtHp.text + "  atq " + st.txtAtq.text + "  def " + st.txtDef.text + "  spcAtq " + st.txtSpcAtq.text
            + "  spcDef " + st.txtSpcDef.text + "  agi " + st.txtAgi.text);
        Console.WriteLine("stat exp: atq " + st.txtExpAtq.text + "  def " + st.txtExpDef.text + "  spcAtq " + st.txtExpSpcAtq.text
            + "  spcDef " + st.txtExpSpcDef.text + "  agi " + st.txtExpAgi.text);
        Console.WriteLine("sleep " + mover.txtSono.text + "  hunger " + mover.txtInfoFome.text + "  sadness " + mover.txtInfoTriste.text
            + "  stamina " + sta.infoTxtStamina.text + " " + sta.infoTxtRecarga.text + "  vip " + v.infoTxtVip.text);

        // The farm's exit button back to the title.
        Novo<sairDoJogo>("sairDoJogo").voltarParaOTitulo();
        Host.Frame(0.1f);
        titulo fim = Titulo();

        Console.WriteLine();
        if (Host.Errors.Count > 0 || fim.criarCarregarMiniMonstro.text != "Carregar" || fim.mineMonster1.text != PlayerPrefs.GetString("mineMonster1"))
        {
            Console.WriteLine("FAILED: " + Host.Errors.Count + " script error(s)");
            return 1;
        }
        Console.WriteLine("done");
        return 0;
    }
}
