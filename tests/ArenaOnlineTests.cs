/*
 * Drives the online arena's scripts through the Cena/Host harness: a creature is written to
 * PlayerPrefs, fighters are built with the scene's component set, frames are run, and the tests
 * check positions, animator flags, health labels and scene changes. Guardar writes a stored slot,
 * Lutador assembles a fighter under the object holding recompensaArenaOnline, Rotulo makes the
 * tagged health labels, and Dano restates the damage formula so hp left after a charge can be
 * compared. PlayerPrefs is the shared state: whatever "mmSelecionado" holds when a fighter first
 * runs decides which slot it loads. So the tests set it before each Lutador and run a frame before
 * changing it.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ArenaOnlineTests
{
    /// <summary>Stores creature slot mm as the farm keeps it (capitalised species name).</summary>
    static void Guardar(int mm, string nome, int nivel, float hp, float hpMax, float atq, float def)
    {
        // Every key is the stat name followed by the slot number; slot 1 writes "mineMonster1",
        // "nivel1", "hp1" and so on.
        PlayerPrefs.SetString("mineMonster" + mm, nome);
        PlayerPrefs.SetInt("nivel" + mm, nivel);
        PlayerPrefs.SetFloat("hp" + mm, hp);
        PlayerPrefs.SetFloat("hpMax" + mm, hpMax);
        PlayerPrefs.SetFloat("atq" + mm, atq);
        PlayerPrefs.SetFloat("def" + mm, def);
    }

    /// <summary>A fighter as the scene joins it: its scripts, body and collider on one object under the arena.</summary>
    static GameObject Lutador(string tag, float x, GameObject arena)
    {
        // The tag is set on its own line because the constructor's string only names the object.
        var go = new GameObject(tag);
        go.tag = tag;
        go.transform.position = new Vector3(x, 0, 0);
        // The fighter hangs under the reward object, which stands in for the arena in these tests.
        go.transform.SetParent(arena.transform);
        // Host.Touch needs a body and collider, and the knock-back is read from this Rigidbody2D's
        // velocity.
        go.AddComponent<Rigidbody2D>();
        go.AddComponent<BoxCollider2D>();
        // The movement script is pointed at its own object, so it moves and animates this fighter.
        var mov = go.AddComponent<movimentoArenaOnline>();
        mov.mineMonsterAtivo = go;
        mov.speed = 1;
        // Ligar hands back the component it was given, so a field can be set on the result in the
        // same statement.
        Cena.Ligar(mov).animeAtivo = null; // the script picks it by species
        Cena.Ligar(go.AddComponent<statusArenaOnline>());
        Cena.Ligar(go.AddComponent<batalhaArenaOnline>());
        // The health display is pointed at this fighter, so it shows this fighter's status.
        var vida = go.AddComponent<mostrarVidaMineMonsterArenaOnline>();
        vida.mineMonster = go;
        Cena.Ligar(vida);
        return go;
    }

    static Text Rotulo(string tag)
    {
        var go = new GameObject(tag);
        go.tag = tag;
        return go.AddComponent<Text>();
    }

    static float ExpDeInvestida(recompensaArenaOnline r)
    {
        // The experience per charge is a private instance field and is read by reflection. If the
        // field is renamed, GetField returns null and the call throws.
        return (float)typeof(recompensaArenaOnline).GetField("expPorInvestida", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(r);
    }

    static float Dano(int nivel, float atq, float def, float tipo, int aleatorio)
    {
        // nivel * 2 is an int product that /5f turns into a float. At level 10, atq 100, def 20:
        // (4 + 2) * 20 * 100 / 20 / 50 + 2 = 14. A roll of 85..100 scales that to 11.9..14.
        return ((nivel * 2 / 5f + 2) * 20 * atq / def / 50 + 2) * tipo * aleatorio / 100f;
    }

    [Fact]
    public void BotaoAbreAArenaEOsLutadoresSeEnfrentam()
    {
        // The test starts in the main stage, so the button is shown changing the scene.
        Cena.Abrir("estagioPrincipal");
        PlayerPrefs.SetInt("mmSelecionado", 1);
        // A Bulbasaur at level 10 with 20 of 40 hp, atq 100, def 20. Both fighters load it because
        // the selection stays on slot 1.
        Guardar(1, "Bulbasaur", 10, 20, 40, 100, 20);
        // The load only takes effect at the end of the frame, so one frame runs before the active
        // scene is checked.
        Cena.Criar<irParaArenaOnline>().mudarArenaOnline();
        Cena.Quadros(1);
        Assert.Equal("arenaOnline", Cena.Ativa);

        recompensaArenaOnline recompensa = Cena.Criar<recompensaArenaOnline>();
        Cena.Criar<carregarMonstro>();
        Text vida1 = Rotulo("txtVida1"), vida2 = Rotulo("txtVida2");
        // The fighters start at x -1 and 1, so the walk toward each other can be measured.
        GameObject p1 = Lutador("player1", -1, recompensa.gameObject);
        GameObject p2 = Lutador("player2", 1, recompensa.gameObject);
        Cena.Quadros(5);

        foreach (GameObject p in new[] { p1, p2 })
        {
            movimentoArenaOnline mov = p.GetComponent<movimentoArenaOnline>();
            statusArenaOnline st = p.GetComponent<statusArenaOnline>();
            // Both fighters read slot 1, so each gets the Bulbasaur animator, level 10, type
            // "Planta" and an attack sum of 100 with no bonus.
            Assert.Same(mov.animeBulbasaur, mov.animeAtivo);
            Assert.Equal(10, mov.nivel);
            Assert.Equal("Planta", st.getTipo1());
            Assert.Equal(100, st.somaAtq);
        }
        // After five frames each has covered half the distance toward the middle; positions are
        // compared to three decimals.
        Assert.Equal(-0.5f, p1.transform.position.x, 3);
        Assert.Equal(0.5f, p2.transform.position.x, 3);
        Assert.True(p1.GetComponent<movimentoArenaOnline>().animeAtivo.GetBool("andandoDireita"));
        Assert.True(p2.GetComponent<movimentoArenaOnline>().animeAtivo.GetBool("andandoEsquerda"));
        // The label shows the current hp as a whole number over the maximum.
        Assert.Equal("20/40", vida1.text);

        // One frame after contact the two are thrown apart in mirrored directions, and each has
        // taken one charge of damage.
        Host.Touch(p1, p2);
        Cena.Quadros(1);
        Assert.Equal(new Vector2(-50, 65), p1.GetComponent<Rigidbody2D>().velocity);
        Assert.Equal(new Vector2(50, 65), p2.GetComponent<Rigidbody2D>().velocity);
        Assert.Equal(2, ExpDeInvestida(recompensa));
        float hp1 = p1.GetComponent<statusArenaOnline>().hp;
        // This range is the Dano worked number: 14 at a roll of 100 down to 11.9 at 85, taken off
        // 20.
        Assert.InRange(hp1, 20 - 14f, 20 - 11.9f);
        // The label truncates with an int cast, so 7.3 hp shows as "7/40".
        Assert.Equal((int)hp1 + "/40", vida1.text);
        Assert.Equal((int)p2.GetComponent<statusArenaOnline>().hp + "/40", vida2.text);
        Assert.False(p1.GetComponent<movimentoArenaOnline>().animeAtivo.GetBool("dormindo"));

        // After the 1.7 s pause they close in again; the second charge knocks both out.
        Cena.Quadros(20);
        // At most 8.1 hp remains and a charge does at least 11.9, so this contact knocks both out.
        // The labels then read 0, not a negative value.
        Host.Touch(p1, p2);
        Cena.Quadros(2);
        Assert.Equal("0/40", vida1.text);
        Assert.Equal("0/40", vida2.text);
        Assert.True(p1.GetComponent<movimentoArenaOnline>().animeAtivo.GetBool("dormindo"));
        Assert.True(p2.GetComponent<movimentoArenaOnline>().animeAtivo.GetBool("dormindo"));
        // The scene stays open after both faint.
        Assert.Equal("arenaOnline", Cena.Ativa);
    }

    [Fact]
    public void DanoDaInvestidaSegueAFormulaComPenalidadesETipoNormal()
    {
        // The scene opens directly, with no button, so only the damage path is exercised.
        Cena.Abrir("arenaOnline");
        recompensaArenaOnline recompensa = Cena.Criar<recompensaArenaOnline>();
        Rotulo("txtVida1");
        Rotulo("txtVida2");
        // Each fighter starts with the creature selected at that moment: a hungry Ratata (Normal)
        // against a sleepy Bulbasaur.
        Guardar(1, "Ratata", 10, 200, 200, 60, 40);
        // The added 20 raises Ratata's attack to 80 before the hunger penalty.
        PlayerPrefs.SetFloat("adicionalAtq1", 20);
        PlayerPrefs.SetInt("penalidadeFome1", 1);
        Guardar(2, "Bulbasaur", 20, 200, 200, 50, 30);
        PlayerPrefs.SetFloat("adicionalDef2", 10);
        PlayerPrefs.SetInt("penalidadeSono2", 1);
        // Slot 1 is selected and a frame runs before switching to slot 2, so each fighter loads a
        // different creature.
        PlayerPrefs.SetInt("mmSelecionado", 1);
        GameObject p1 = Lutador("player1", -1, recompensa.gameObject);
        Cena.Quadros(1);
        PlayerPrefs.SetInt("mmSelecionado", 2);
        GameObject p2 = Lutador("player2", 1, recompensa.gameObject);
        Cena.Quadros(1);

        // Seed 3 yields two rolls in 85..100 (the int upper bound is exclusive). Reseeding makes
        // the collision draw the same two, Ratata's first and then Bulbasaur's.
        Random.InitState(3);
        int r1 = Random.Range(85, 101), r2 = Random.Range(85, 101);
        Random.InitState(3);
        Host.Touch(p1, p2);

        // Ratata: attack (60+20) cut by hunger, against Bulbasaur's defence (30+10) cut by sleep, no bonus.
        Assert.Equal(200 - Dano(10, 80 * 0.75f, 40 * 0.75f, 1f, r1), p2.GetComponent<statusArenaOnline>().hp, 3);
        // Bulbasaur back: its plain attack 50 against Ratata's defence 40, x1.5 on the Normal defender.
        Assert.Equal(200 - Dano(20, 50, 40, 1.5f, r2), p1.GetComponent<statusArenaOnline>().hp, 3);
    }

    [Fact]
    public void EspeciesRarasTemAnimadorETipoELutam()
    {
        Cena.Abrir("arenaOnline");
        recompensaArenaOnline recompensa = Cena.Criar<recompensaArenaOnline>();
        Rotulo("txtVida1");
        Rotulo("txtVida2");
        // Both start with 2 hp, so the first charge faints each.
        Guardar(3, "Scyther", 10, 2, 70, 110, 80);
        Guardar(6, "Dragonair", 10, 2, 61, 84, 65);
        PlayerPrefs.SetInt("mmSelecionado", 3);
        GameObject p1 = Lutador("player1", -1, recompensa.gameObject);
        Cena.Quadros(1);
        PlayerPrefs.SetInt("mmSelecionado", 6);
        GameObject p2 = Lutador("player2", 1, recompensa.gameObject);
        Cena.Quadros(1);

        movimentoArenaOnline m1 = p1.GetComponent<movimentoArenaOnline>(), m2 = p2.GetComponent<movimentoArenaOnline>();
        statusArenaOnline s1 = p1.GetComponent<statusArenaOnline>(), s2 = p2.GetComponent<statusArenaOnline>();
        Assert.Same(m1.animeScyther, m1.animeAtivo);
        Assert.Same(m2.animeDragonair, m2.animeAtivo);
        // A single-typed creature reports "" as its second type.
        Assert.Equal(("Inseto", ""), (s1.getTipo1(), s1.getTipo2()));
        Assert.Equal(("Dragao", ""), (s2.getTipo1(), s2.getTipo2()));

        Host.Touch(p1, p2);
        Cena.Quadros(2);
        // Two frames after contact both show the sleeping flag, so these species have working
        // animators.
        Assert.True(m1.animeAtivo.GetBool("dormindo") && m2.animeAtivo.GetBool("dormindo"));
    }

    [Fact]
    public void SomasJuntamBaseEAdicionalEEvoluirSomaOsGanhosDaEspecie()
    {
        // Worked sums: hp 45 (the maximum, not the 30 left), atq 49+3 = 52, def 48+4 = 52, spcAtq
        // 65+5 = 70, spcDef 64+6 = 70, agi 45+7 = 52.
        Cena.Abrir("arenaOnline");
        PlayerPrefs.SetInt("mmSelecionado", 1);
        Guardar(1, "Bulbasaur", 5, 30, 45, 49, 48);
        PlayerPrefs.SetFloat("spcAtq1", 65);
        PlayerPrefs.SetFloat("spcDef1", 64);
        PlayerPrefs.SetFloat("agi1", 45);
        PlayerPrefs.SetFloat("adicionalAtq1", 3);
        PlayerPrefs.SetFloat("adicionalDef1", 4);
        PlayerPrefs.SetFloat("adicionalSpcAtq1", 5);
        PlayerPrefs.SetFloat("adicionalSpcDef1", 6);
        PlayerPrefs.SetFloat("adicionalAgi1", 7);
        statusArenaOnline st = Cena.Criar<statusArenaOnline>("player1");
        Cena.Quadros(1);
        // Hp counts its maximum, not what is left.
        Assert.Equal(new float[] { 45, 52, 52, 70, 70, 52 }, new[] { st.somaHp, st.somaAtq, st.somaDef, st.somaSpcAtq, st.somaSpcDef, st.somaAgi });

        // Evolving while hurt raises both hp and its maximum by the gain.
        st.evoluir();
        // The new sums give Bulbasaur's gains: +15 hp, +13 atq, +14 def, +15 spcAtq, +15 spcDef,
        // +15 agi. Current hp goes from 30 to 45.
        Cena.Quadros(1);
        Assert.Equal(new float[] { 60, 65, 66, 85, 85, 67 }, new[] { st.somaHp, st.somaAtq, st.somaDef, st.somaSpcAtq, st.somaSpcDef, st.somaAgi });
        Assert.Equal(45, st.hp);
    }

    [Fact]
    public void TiposVemDoNomeGuardado()
    {
        Cena.Abrir("arenaOnline");
        // No slot is selected here, so the test relies on the status reading slot 0.
        statusArenaOnline st = Cena.Criar<statusArenaOnline>("player1");
        foreach (var (nome, tipo1, tipo2) in new[] { ("Haunter", "Fantasma", "Venenoso"), ("Mew", "Psiquico", ""), ("Mewtwo", "Psiquico", "") })
        {
            // The stored name changes between frames, and the types follow it a frame later.
            PlayerPrefs.SetString("mineMonster0", nome);
            Cena.Quadros(1);
            Assert.Equal((tipo1, tipo2), (st.getTipo1(), st.getTipo2()));
        }
    }

    [Fact]
    public void AtributoAcimaDoLimiteAbreJogoCorrompido()
    {
        // At the limits the fighter stays in the arena.
        Cena.Abrir("arenaOnline");
        PlayerPrefs.SetInt("mmSelecionado", 1);
        // Hp 300 and atq/def 400 sit exactly at the limits the test accepts.
        Guardar(1, "Bulbasaur", 5, 300, 300, 400, 400);
        statusArenaOnline st = Cena.Criar<statusArenaOnline>("player1");
        Cena.Quadros(2);
        Assert.Equal("arenaOnline", Cena.Ativa);

        // A sum above its limit is caught when saved.
        st.adicionalHp = 1;
        // A frame alone does not check the raised sum; only the save does.
        Cena.Quadros(1);
        Assert.Equal("arenaOnline", Cena.Ativa);
        st.salvar();
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);

        // A stored base stat above 400 is caught as the creature loads.
        Cena.Abrir("arenaOnline");
        PlayerPrefs.SetInt("mmSelecionado", 1);
        // A def of 401 is one over the base limit and is caught on load.
        Guardar(1, "Bulbasaur", 5, 30, 30, 50, 401);
        Cena.Criar<statusArenaOnline>("player1");
        Cena.Quadros(1);
        Assert.Equal("jogoCorrompido", Cena.Ativa);
    }
}
