/*
 * Creates creature records in PlayerPrefs across six numbered save slots, building every key by
 * appending the slot number to a fixed prefix. Each species method first calls verificarCheio,
 * which puts the lowest free slot into mm and sets cheio when slots 1 to 6 are all taken. Only
 * when a slot is free does it write the species name and seven stat floats, then call
 * criarOMonstro for the fields every creature shares, including the flag that marks the slot as
 * taken so the next scan moves on. comprarMineMonster maps a name to one of the buyable species
 * and creates it only when a diamantes component on the same GameObject returns true for the
 * price. mm and cheio are the only state kept between calls, and each scan rewrites them.
 */
using UnityEngine;

/// <summary>
/// Purchases call GetComponent&lt;diamantes&gt;() on this GameObject. If no such component is
/// attached, GetComponent returns null and the purchase throws before anything is written. The
/// species methods and verificarSeEstaCheio never use that component.
/// </summary>
public class criarMonstrosAdicionais : MonoBehaviour
{
    /// <summary>
    /// Slot number that verificarCheio last picked, from 1 to 6, joined onto every key. In slot 2
    /// the stats go to "hp2", "atq2" and so on. Until the first scan it holds the int default of 0.
    /// </summary>
    private int mm;
    /// <summary>
    /// True when the last verificarCheio found all six slots occupied. It is read right after
    /// verificarCheio and gates every write in this class.
    /// </summary>
    private bool cheio;

	void Start ()
    {
        // This only sets a starting value. Each method that reads cheio runs verificarCheio first,
        // and that scan overwrites it.
        cheio = false;
    }

	void Update ()
    {
	
	}

    /// <summary>
    /// Writes the fields every species shares into slot mm. It neither picks a slot nor checks
    /// cheio, so it relies on the caller having just run verificarCheio. Called directly before any
    /// scan, mm is 0 and the keys end in "0". It must run after the species name is stored, because
    /// the nickname is copied from that key.
    /// </summary>
    public void criarOMonstro()
    {
        // A nonzero "mm" key is what verificarCheio treats as an occupied slot. Example: with
        // slots 1 and 2 taken, a creation lands in 3 and sets "mm3" to 1. The next creation then
        // goes to slot 4 if "mm4" is still 0.
        PlayerPrefs.SetInt("mm" + mm, 1);
        // A second per-slot flag written alongside the occupancy flag. verificarCheio reads only
        // the "mm" key, never this one.
        PlayerPrefs.SetInt("monstroExiste" + mm, 1);
        // The nickname starts as the species name read back from "mineMonster" + mm, which the
        // calling species method has just written. For example, a Charmander placed in slot 3 gets
        // "nick3" = "Charmander".
        PlayerPrefs.SetString("nick" + mm, PlayerPrefs.GetString("mineMonster" + mm));
        // Every new creature starts at level 1 whatever its species. The following lines give it 0
        // experience and a threshold of 150 for its first level.
        PlayerPrefs.SetInt("nivel" + mm, 1);

        PlayerPrefs.SetFloat("expAtual" + mm, 0f);
        PlayerPrefs.SetFloat("expPraUpar" + mm, 150f);

        // Each of the five stats other than hp gets its own threshold, 55 to begin with. These use
        // the same stat names as the keys the species methods write. hp and hpMax have no
        // threshold here.
        PlayerPrefs.SetFloat("expPraUparAtq" + mm, 55f);
        PlayerPrefs.SetFloat("expPraUparDef" + mm, 55f);
        PlayerPrefs.SetFloat("expPraUparSpcAtq" + mm, 55f);
        PlayerPrefs.SetFloat("expPraUparSpcDef" + mm, 55f);
        PlayerPrefs.SetFloat("expPraUparAgi" + mm, 55f);

        // Puts this slot's tutorial counter back to 0, overwriting any value an earlier occupant
        // of the same slot number left behind.
        PlayerPrefs.SetInt("contadorTutorial" + mm, 0);
    }

    /// <summary>
    /// Every species method below follows the same four steps: scan for a free slot, stop without
    /// writing if all six are full, write the species name and seven stat floats under slot mm,
    /// then call criarOMonstro. Nothing is returned, so a caller that needs to know whether a
    /// creature was created must ask verificarSeEstaCheio beforehand.
    /// </summary>
    public void criarBulbasaur()
    {
        // The scan must come before any write. The keys below are built from mm, and without it
        // they would use whatever slot the last scan left.
        verificarCheio();

        if (!cheio)
        {
            // Stored before criarOMonstro runs, because that method copies this value into the
            // nickname.
            PlayerPrefs.SetString("mineMonster" + mm, "Bulbasaur");

            // hp and hpMax get the same value, so the creature starts at full health, here 45 of
            // 45.
            PlayerPrefs.SetFloat("hp" + mm, 45f);
            PlayerPrefs.SetFloat("hpMax" + mm, 45f);

            // The five combat stats use the same prefixes in every species method: atq, def,
            // spcAtq, spcDef and agi, each followed by the slot number.
            PlayerPrefs.SetFloat("atq" + mm, 49f);
            PlayerPrefs.SetFloat("def" + mm, 49f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 65f);
            PlayerPrefs.SetFloat("spcDef" + mm, 65f);
            PlayerPrefs.SetFloat("agi" + mm, 45f);

            // Called last and only inside the guard. A full roster therefore leaves every key
            // untouched, the occupancy flag included.
            criarOMonstro();
        }
    }

    /// <summary>
    /// Same steps as criarBulbasaur with larger numbers. If slot 1 is free, it writes 60 to both
    /// "hp1" and "hpMax1".
    /// </summary>
    public void criarYvisaur()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Yvisaur");

            PlayerPrefs.SetFloat("hp" + mm, 60f);
            PlayerPrefs.SetFloat("hpMax" + mm, 60f);

            PlayerPrefs.SetFloat("atq" + mm, 62f);
            PlayerPrefs.SetFloat("def" + mm, 63f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 80f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 60f);

            criarOMonstro();
        }
    }

    public void criarVenosaur()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Venosaur");

            PlayerPrefs.SetFloat("hp" + mm, 80f);
            PlayerPrefs.SetFloat("hpMax" + mm, 80f);

            PlayerPrefs.SetFloat("atq" + mm, 82f);
            PlayerPrefs.SetFloat("def" + mm, 83f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 100f);
            PlayerPrefs.SetFloat("spcDef" + mm, 100f);
            PlayerPrefs.SetFloat("agi" + mm, 80f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// No branch of criarMineMonsterComprado leads here. This species, like the eight before it, is
    /// created only by calling its method directly.
    /// </summary>
    public void criarCharmander()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Charmander");

            PlayerPrefs.SetFloat("hp" + mm, 39f);
            PlayerPrefs.SetFloat("hpMax" + mm, 39f);

            PlayerPrefs.SetFloat("atq" + mm, 52f);
            PlayerPrefs.SetFloat("def" + mm, 43f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 60f);
            PlayerPrefs.SetFloat("spcDef" + mm, 50f);
            PlayerPrefs.SetFloat("agi" + mm, 65f);

            criarOMonstro();
        }

    }

    public void criarCharmeleon()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Charmeleon");

            PlayerPrefs.SetFloat("hp" + mm, 58f);
            PlayerPrefs.SetFloat("hpMax" + mm, 58f);

            PlayerPrefs.SetFloat("atq" + mm, 64f);
            PlayerPrefs.SetFloat("def" + mm, 58f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 80f);
            PlayerPrefs.SetFloat("spcDef" + mm, 65f);
            PlayerPrefs.SetFloat("agi" + mm, 80f);

            criarOMonstro();
        }
    }

    public void criarCharizard()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Charizard");

            PlayerPrefs.SetFloat("hp" + mm, 78f);
            PlayerPrefs.SetFloat("hpMax" + mm, 78f);

            PlayerPrefs.SetFloat("atq" + mm, 84f);
            PlayerPrefs.SetFloat("def" + mm, 78f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 109f);
            PlayerPrefs.SetFloat("spcDef" + mm, 85f);
            PlayerPrefs.SetFloat("agi" + mm, 100f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same steps. Here def (65) and spcDef (64) are the largest values written, while agi gets 43.
    /// </summary>
    public void criarSquirtle()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Squirtle");

            PlayerPrefs.SetFloat("hp" + mm, 44f);
            PlayerPrefs.SetFloat("hpMax" + mm, 44f);

            PlayerPrefs.SetFloat("atq" + mm, 48f);
            PlayerPrefs.SetFloat("def" + mm, 65f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 50f);
            PlayerPrefs.SetFloat("spcDef" + mm, 64f);
            PlayerPrefs.SetFloat("agi" + mm, 43f);

            criarOMonstro();
        }
    }

    public void criarWartotle()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Wartotle");

            PlayerPrefs.SetFloat("hp" + mm, 59f);
            PlayerPrefs.SetFloat("hpMax" + mm, 59f);

            PlayerPrefs.SetFloat("atq" + mm, 63f);
            PlayerPrefs.SetFloat("def" + mm, 80f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 65f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 58f);

            criarOMonstro();
        }
    }

    public void criarBlastoise()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Blastoise");

            PlayerPrefs.SetFloat("hp" + mm, 79f);
            PlayerPrefs.SetFloat("hpMax" + mm, 79f);

            PlayerPrefs.SetFloat("atq" + mm, 83f);
            PlayerPrefs.SetFloat("def" + mm, 100f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 85f);
            PlayerPrefs.SetFloat("spcDef" + mm, 105f);
            PlayerPrefs.SetFloat("agi" + mm, 78f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same steps with the smallest numbers so far: spcAtq and spcDef are both 20.
    /// </summary>
    public void criarCaterpie()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Caterpie");

            PlayerPrefs.SetFloat("hp" + mm, 45f);
            PlayerPrefs.SetFloat("hpMax" + mm, 45f);

            PlayerPrefs.SetFloat("atq" + mm, 30f);
            PlayerPrefs.SetFloat("def" + mm, 35f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 20f);
            PlayerPrefs.SetFloat("spcDef" + mm, 20f);
            PlayerPrefs.SetFloat("agi" + mm, 45f);

            criarOMonstro();
        }
    }

    public void criarMetapod()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Metapod");

            PlayerPrefs.SetFloat("hp" + mm, 50f);
            PlayerPrefs.SetFloat("hpMax" + mm, 50f);

            PlayerPrefs.SetFloat("atq" + mm, 20f);
            PlayerPrefs.SetFloat("def" + mm, 55f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 25f);
            PlayerPrefs.SetFloat("spcDef" + mm, 25f);
            PlayerPrefs.SetFloat("agi" + mm, 30f);

            criarOMonstro();
        }
    }

    public void criarButterfree()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Butterfree");

            PlayerPrefs.SetFloat("hp" + mm, 60f);
            PlayerPrefs.SetFloat("hpMax" + mm, 60f);

            PlayerPrefs.SetFloat("atq" + mm, 45f);
            PlayerPrefs.SetFloat("def" + mm, 50f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 80f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 70f);

            criarOMonstro();
        }
    }

    public void criarWeedle()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Weedle");

            PlayerPrefs.SetFloat("hp" + mm, 40f);
            PlayerPrefs.SetFloat("hpMax" + mm, 40f);

            PlayerPrefs.SetFloat("atq" + mm, 35f);
            PlayerPrefs.SetFloat("def" + mm, 30f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 20f);
            PlayerPrefs.SetFloat("spcDef" + mm, 20f);
            PlayerPrefs.SetFloat("agi" + mm, 50f);

            criarOMonstro();
        }
    }

    public void criarKakuna()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Kakuna");

            PlayerPrefs.SetFloat("hp" + mm, 45f);
            PlayerPrefs.SetFloat("hpMax" + mm, 45f);

            PlayerPrefs.SetFloat("atq" + mm, 25f);
            PlayerPrefs.SetFloat("def" + mm, 50f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 25f);
            PlayerPrefs.SetFloat("spcDef" + mm, 25f);
            PlayerPrefs.SetFloat("agi" + mm, 35f);

            criarOMonstro();
        }
    }

    public void criarBeedrill()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Beedrill");

            PlayerPrefs.SetFloat("hp" + mm, 65f);
            PlayerPrefs.SetFloat("hpMax" + mm, 65f);

            PlayerPrefs.SetFloat("atq" + mm, 80f);
            PlayerPrefs.SetFloat("def" + mm, 40f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 45f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 75f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same steps. Its seven values are the same as the ones criarWeedle writes. Only the species
    /// name differs, so the slot ends up with a different "mineMonster" and nickname.
    /// </summary>
    public void criarPidgey()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Pidgey");

            PlayerPrefs.SetFloat("hp" + mm, 40f);
            PlayerPrefs.SetFloat("hpMax" + mm, 40f);

            PlayerPrefs.SetFloat("atq" + mm, 35f);
            PlayerPrefs.SetFloat("def" + mm, 30f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 20f);
            PlayerPrefs.SetFloat("spcDef" + mm, 20f);
            PlayerPrefs.SetFloat("agi" + mm, 50f);

            criarOMonstro();
        }
    }

    public void criarPidgeotto()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Pidgeotto");

            PlayerPrefs.SetFloat("hp" + mm, 63f);
            PlayerPrefs.SetFloat("hpMax" + mm, 63f);

            PlayerPrefs.SetFloat("atq" + mm, 60f);
            PlayerPrefs.SetFloat("def" + mm, 55f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 50f);
            PlayerPrefs.SetFloat("spcDef" + mm, 50f);
            PlayerPrefs.SetFloat("agi" + mm, 71f);

            criarOMonstro();
        }
    }

    public void criarPidgeot()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Pidgeot");

            PlayerPrefs.SetFloat("hp" + mm, 83f);
            PlayerPrefs.SetFloat("hpMax" + mm, 83f);

            PlayerPrefs.SetFloat("atq" + mm, 80f);
            PlayerPrefs.SetFloat("def" + mm, 75f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 70f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 91f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same seven values as criarPidgey; the stored name is "Ratata".
    /// </summary>
    public void criarRatata()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Ratata");

            PlayerPrefs.SetFloat("hp" + mm, 40f);
            PlayerPrefs.SetFloat("hpMax" + mm, 40f);

            PlayerPrefs.SetFloat("atq" + mm, 35f);
            PlayerPrefs.SetFloat("def" + mm, 30f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 20f);
            PlayerPrefs.SetFloat("spcDef" + mm, 20f);
            PlayerPrefs.SetFloat("agi" + mm, 50f);

            criarOMonstro();
        }
    }

    public void criarRaticate()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Raticate");

            PlayerPrefs.SetFloat("hp" + mm, 55f);
            PlayerPrefs.SetFloat("hpMax" + mm, 55f);

            PlayerPrefs.SetFloat("atq" + mm, 81f);
            PlayerPrefs.SetFloat("def" + mm, 60f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 50f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 97f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same seven values as criarPidgey; the stored name is "Gastly".
    /// </summary>
    public void criarGastly()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Gastly");

            PlayerPrefs.SetFloat("hp" + mm, 40f);
            PlayerPrefs.SetFloat("hpMax" + mm, 40f);

            PlayerPrefs.SetFloat("atq" + mm, 35f);
            PlayerPrefs.SetFloat("def" + mm, 30f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 20f);
            PlayerPrefs.SetFloat("spcDef" + mm, 20f);
            PlayerPrefs.SetFloat("agi" + mm, 50f);

            criarOMonstro();
        }
    }

    public void criarHaunter()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Haunter");

            PlayerPrefs.SetFloat("hp" + mm, 45f);
            PlayerPrefs.SetFloat("hpMax" + mm, 45f);

            PlayerPrefs.SetFloat("atq" + mm, 50f);
            PlayerPrefs.SetFloat("def" + mm, 45f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 115f);
            PlayerPrefs.SetFloat("spcDef" + mm, 55f);
            PlayerPrefs.SetFloat("agi" + mm, 95f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same steps. spcAtq 130 and agi 110 are written for this species.
    /// </summary>
    public void criarGengar()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Gengar");

            PlayerPrefs.SetFloat("hp" + mm, 60f);
            PlayerPrefs.SetFloat("hpMax" + mm, 60f);

            PlayerPrefs.SetFloat("atq" + mm, 65f);
            PlayerPrefs.SetFloat("def" + mm, 60f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 130f);
            PlayerPrefs.SetFloat("spcDef" + mm, 75f);
            PlayerPrefs.SetFloat("agi" + mm, 110f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Same seven values as criarPidgey; the stored name is "Cubone".
    /// </summary>
    public void criarCubone()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Cubone");

            PlayerPrefs.SetFloat("hp" + mm, 40f);
            PlayerPrefs.SetFloat("hpMax" + mm, 40f);

            PlayerPrefs.SetFloat("atq" + mm, 35f);
            PlayerPrefs.SetFloat("def" + mm, 30f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 20f);
            PlayerPrefs.SetFloat("spcDef" + mm, 20f);
            PlayerPrefs.SetFloat("agi" + mm, 50f);

            criarOMonstro();
        }
    }

    public void criarMarowak()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Marowak");

            PlayerPrefs.SetFloat("hp" + mm, 60f);
            PlayerPrefs.SetFloat("hpMax" + mm, 60f);

            PlayerPrefs.SetFloat("atq" + mm, 80f);
            PlayerPrefs.SetFloat("def" + mm, 110f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 50f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 45f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Also reached from criarMineMonsterComprado when the name passed is "Kengaskhan" and the
    /// price is accepted. That path scans twice. The second scan, made here, returns the same slot
    /// because nothing was written in between.
    /// </summary>
    public void criarKengaskan()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Kengaskan");

            PlayerPrefs.SetFloat("hp" + mm, 105f);
            PlayerPrefs.SetFloat("hpMax" + mm, 105f);

            PlayerPrefs.SetFloat("atq" + mm, 95f);
            PlayerPrefs.SetFloat("def" + mm, 80f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 40f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 90f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Scyther", and also callable directly.
    /// </summary>
    public void criarScyther()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Scyther");

            PlayerPrefs.SetFloat("hp" + mm, 70f);
            PlayerPrefs.SetFloat("hpMax" + mm, 70f);

            PlayerPrefs.SetFloat("atq" + mm, 110f);
            PlayerPrefs.SetFloat("def" + mm, 80f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 55f);
            PlayerPrefs.SetFloat("spcDef" + mm, 80f);
            PlayerPrefs.SetFloat("agi" + mm, 105f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Pinsir". Its atq of 125 is written to "atq" + mm.
    /// </summary>
    public void criarPinsir()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Pinsir");

            PlayerPrefs.SetFloat("hp" + mm, 65f);
            PlayerPrefs.SetFloat("hpMax" + mm, 65f);

            PlayerPrefs.SetFloat("atq" + mm, 125f);
            PlayerPrefs.SetFloat("def" + mm, 100f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 55f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 85f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Tauros", and also callable directly.
    /// </summary>
    public void criarTauros()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Tauros");

            PlayerPrefs.SetFloat("hp" + mm, 75f);
            PlayerPrefs.SetFloat("hpMax" + mm, 75f);

            PlayerPrefs.SetFloat("atq" + mm, 100f);
            PlayerPrefs.SetFloat("def" + mm, 95f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 40f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 110f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Omanyte". The later criarOmastar has no purchase
    /// branch.
    /// </summary>
    public void criarOmanyte()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Omanyte");

            PlayerPrefs.SetFloat("hp" + mm, 35f);
            PlayerPrefs.SetFloat("hpMax" + mm, 35f);

            PlayerPrefs.SetFloat("atq" + mm, 40f);
            PlayerPrefs.SetFloat("def" + mm, 100f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 90f);
            PlayerPrefs.SetFloat("spcDef" + mm, 55f);
            PlayerPrefs.SetFloat("agi" + mm, 35f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Created only by a direct call. No branch of criarMineMonsterComprado leads here.
    /// </summary>
    public void criarOmastar()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Omastar");

            PlayerPrefs.SetFloat("hp" + mm, 70f);
            PlayerPrefs.SetFloat("hpMax" + mm, 70f);

            PlayerPrefs.SetFloat("atq" + mm, 60f);
            PlayerPrefs.SetFloat("def" + mm, 125f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 115f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 55f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Kabuto". The following criarKabutops has no purchase
    /// branch.
    /// </summary>
    public void criarKabuto()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Kabuto");

            PlayerPrefs.SetFloat("hp" + mm, 30f);
            PlayerPrefs.SetFloat("hpMax" + mm, 30f);

            PlayerPrefs.SetFloat("atq" + mm, 80f);
            PlayerPrefs.SetFloat("def" + mm, 90f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 55f);
            PlayerPrefs.SetFloat("spcDef" + mm, 45f);
            PlayerPrefs.SetFloat("agi" + mm, 55f);

            criarOMonstro();
        }
    }

    public void criarKabutops()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Kabutops");

            PlayerPrefs.SetFloat("hp" + mm, 60f);
            PlayerPrefs.SetFloat("hpMax" + mm, 60f);

            PlayerPrefs.SetFloat("atq" + mm, 115f);
            PlayerPrefs.SetFloat("def" + mm, 105f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 65f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 80f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Snorlax". Its hp and hpMax of 160 are the largest
    /// health values any method here writes.
    /// </summary>
    public void criarSnorlax()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Snorlax");

            PlayerPrefs.SetFloat("hp" + mm, 160f);
            PlayerPrefs.SetFloat("hpMax" + mm, 160f);

            PlayerPrefs.SetFloat("atq" + mm, 110f);
            PlayerPrefs.SetFloat("def" + mm, 65f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 65f);
            PlayerPrefs.SetFloat("spcDef" + mm, 110f);
            PlayerPrefs.SetFloat("agi" + mm, 30f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Articuno". spcDef 125 is written for this species.
    /// </summary>
    public void criarArticuno()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Articuno");

            PlayerPrefs.SetFloat("hp" + mm, 90f);
            PlayerPrefs.SetFloat("hpMax" + mm, 90f);

            PlayerPrefs.SetFloat("atq" + mm, 85f);
            PlayerPrefs.SetFloat("def" + mm, 100f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 95f);
            PlayerPrefs.SetFloat("spcDef" + mm, 125f);
            PlayerPrefs.SetFloat("agi" + mm, 85f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Zapdos", and also callable directly.
    /// </summary>
    public void criarZapdos()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Zapdos");

            PlayerPrefs.SetFloat("hp" + mm, 90f);
            PlayerPrefs.SetFloat("hpMax" + mm, 90f);

            PlayerPrefs.SetFloat("atq" + mm, 90f);
            PlayerPrefs.SetFloat("def" + mm, 85f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 125f);
            PlayerPrefs.SetFloat("spcDef" + mm, 90f);
            PlayerPrefs.SetFloat("agi" + mm, 100f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Moltres", and also callable directly.
    /// </summary>
    public void criarMoltres()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Moltres");

            PlayerPrefs.SetFloat("hp" + mm, 90f);
            PlayerPrefs.SetFloat("hpMax" + mm, 90f);

            PlayerPrefs.SetFloat("atq" + mm, 100f);
            PlayerPrefs.SetFloat("def" + mm, 90f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 125f);
            PlayerPrefs.SetFloat("spcDef" + mm, 85f);
            PlayerPrefs.SetFloat("agi" + mm, 90f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Dratini". criarDragonair and criarDragonite are
    /// created only by direct calls.
    /// </summary>
    public void criarDratini()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Dratini");

            PlayerPrefs.SetFloat("hp" + mm, 41f);
            PlayerPrefs.SetFloat("hpMax" + mm, 41f);

            PlayerPrefs.SetFloat("atq" + mm, 64f);
            PlayerPrefs.SetFloat("def" + mm, 45f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 50f);
            PlayerPrefs.SetFloat("spcDef" + mm, 50f);
            PlayerPrefs.SetFloat("agi" + mm, 50f);

            criarOMonstro();
        }
    }

    public void criarDragonair()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Dragonair");

            PlayerPrefs.SetFloat("hp" + mm, 61f);
            PlayerPrefs.SetFloat("hpMax" + mm, 61f);

            PlayerPrefs.SetFloat("atq" + mm, 84f);
            PlayerPrefs.SetFloat("def" + mm, 65f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 70f);
            PlayerPrefs.SetFloat("spcDef" + mm, 70f);
            PlayerPrefs.SetFloat("agi" + mm, 70f);

            criarOMonstro();
        }
    }

    public void criarDragonite()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Dragonite");

            PlayerPrefs.SetFloat("hp" + mm, 91f);
            PlayerPrefs.SetFloat("hpMax" + mm, 91f);

            PlayerPrefs.SetFloat("atq" + mm, 134f);
            PlayerPrefs.SetFloat("def" + mm, 95f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 100f);
            PlayerPrefs.SetFloat("spcDef" + mm, 100f);
            PlayerPrefs.SetFloat("agi" + mm, 80f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Mewtwo". Its spcAtq of 154 is the largest stat value
    /// any method here writes.
    /// </summary>
    public void criarMewtwo()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Mewtwo");

            PlayerPrefs.SetFloat("hp" + mm, 106f);
            PlayerPrefs.SetFloat("hpMax" + mm, 106f);

            PlayerPrefs.SetFloat("atq" + mm, 110f);
            PlayerPrefs.SetFloat("def" + mm, 90f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 154f);
            PlayerPrefs.SetFloat("spcDef" + mm, 90f);
            PlayerPrefs.SetFloat("agi" + mm, 130f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Reached by purchase when the name is "Mew". All seven stat floats get the same value, 100.
    /// </summary>
    public void criarMew()
    {
        verificarCheio();

        if (!cheio)
        {
            PlayerPrefs.SetString("mineMonster" + mm, "Mew");

            PlayerPrefs.SetFloat("hp" + mm, 100f);
            PlayerPrefs.SetFloat("hpMax" + mm, 100f);

            PlayerPrefs.SetFloat("atq" + mm, 100f);
            PlayerPrefs.SetFloat("def" + mm, 100f);
            PlayerPrefs.SetFloat("spcAtq" + mm, 100f);
            PlayerPrefs.SetFloat("spcDef" + mm, 100f);
            PlayerPrefs.SetFloat("agi" + mm, 100f);

            criarOMonstro();
        }
    }

    /// <summary>
    /// Scans the slots in order 1 to 6 and stops at the first one whose "mm" flag is 0. An absent
    /// key reads as 0, so a slot that was never used counts as free. Example: if slots 1 and 2 hold
    /// creatures and slot 3 does not, mm becomes 3. If all six flags are nonzero, mm keeps its
    /// earlier value and cheio is set; otherwise cheio is cleared.
    /// </summary>
    private void verificarCheio()
    {
        // Cleared first, so a full result from an earlier scan cannot outlive a slot whose flag
        // has gone back to 0. The chain below then leaves it false unless all six flags are
        // nonzero.
        cheio = false;
        // The slots are checked in order with else, so only the lowest free slot is chosen even
        // when several are free. Example: with "mm1" = 1, "mm2" = 0 and "mm4" = 0, mm becomes 2.
        if (PlayerPrefs.GetInt("mm1") == 0)
        {
            mm = 1;
        }
        else
            if (PlayerPrefs.GetInt("mm2") == 0)
            {
                mm = 2;
            }
            else
                if (PlayerPrefs.GetInt("mm3") == 0)
                {
                    mm = 3;
                }
                else
                    if (PlayerPrefs.GetInt("mm4") == 0)
                    {
                        mm = 4;
                    }
                    else
                        if (PlayerPrefs.GetInt("mm5") == 0)
                        {
                            mm = 5;
                        }
                        else
                            if (PlayerPrefs.GetInt("mm6") == 0)
                            {
                                // Reached only when slots 1 to 5 all hold nonzero flags. If "mm6"
                                // is nonzero too, the final else marks the roster as full.
                                mm = 6;
                            }
                            else
                                cheio = true;
    }

    /// <summary>
    /// Runs a fresh scan instead of returning the stored flag, so the answer matches PlayerPrefs as
    /// they are now. As a side effect, mm moves to the lowest free slot.
    /// </summary>
    public bool verificarSeEstaCheio()
    {
        verificarCheio();

        return cheio;
    }

    /// <summary>
    /// Public entry that passes the name straight on. It returns nothing, so the caller cannot tell
    /// from this call whether a creature was bought.
    /// </summary>
    public void comprarMineMonster(string mineMonster)
    {
        criarMineMonsterComprado(mineMonster);
    }

    /// <summary>
    /// Compares the name case-sensitively against each buyable species in turn and runs at most one
    /// branch. In that branch the price goes to reduzirDiamantes first, and the creature is created
    /// only when that call returns true. A name that matches nothing does nothing.
    /// </summary>
    private void criarMineMonsterComprado(string mineMonster)
    {
        // This scan supplies the !cheio tested in every branch. Because each condition needs both
        // the name and !cheio, a full roster makes all of them false. The chain then falls through
        // without reduzirDiamantes ever being called.
        verificarCheio();

        if (mineMonster == "Kengaskhan" && !cheio)
        {
            // 310 is passed here. If reduzirDiamantes returns false, nothing further happens and
            // no key is written.
            if (GetComponent<diamantes>().reduzirDiamantes(310))
            {
                criarKengaskan();
            }
        }
        else
            if (mineMonster == "Scyther" && !cheio)
            {
                // Scyther and Tauros both pass 250.
                if (GetComponent<diamantes>().reduzirDiamantes(250))
                {
                    criarScyther();
                }
            }
            else
                if (mineMonster == "Pinsir" && !cheio)
                {
                    // Pinsir passes 180, the smallest price in this chain.
                    if (GetComponent<diamantes>().reduzirDiamantes(180))
                    {
                        criarPinsir();
                    }
                }
                else
                    if (mineMonster == "Tauros" && !cheio)
                    {
                        if (GetComponent<diamantes>().reduzirDiamantes(250))
                        {
                            criarTauros();
                        }
                    }
                    else
                        if (mineMonster == "Omanyte" && !cheio)
                        {
                            // Omanyte and Kabuto both pass 220.
                            if (GetComponent<diamantes>().reduzirDiamantes(220))
                            {
                                criarOmanyte();
                            }
                        }
                        else
                            if (mineMonster == "Kabuto" && !cheio)
                            {
                                if (GetComponent<diamantes>().reduzirDiamantes(220))
                                {
                                    criarKabuto();
                                }
                            }
                            else
                                if (mineMonster == "Snorlax" && !cheio)
                                {
                                    // Snorlax passes 280.
                                    if (GetComponent<diamantes>().reduzirDiamantes(280))
                                    {
                                        criarSnorlax();
                                    }
                                }
                                else
                                    if (mineMonster == "Articuno" && !cheio)
                                    {
                                        // Articuno, Zapdos and Moltres each pass 350.
                                        if (GetComponent<diamantes>().reduzirDiamantes(350))
                                        {
                                            criarArticuno();
                                        }
                                    }
                                    else
                                        if (mineMonster == "Zapdos" && !cheio)
                                        {
                                            if (GetComponent<diamantes>().reduzirDiamantes(350))
                                            {
                                                criarZapdos();
                                            }
                                        }
                                        else
                                            if (mineMonster == "Moltres" && !cheio)
                                            {
                                                if (GetComponent<diamantes>().reduzirDiamantes(350))
                                                {
                                                    criarMoltres();
                                                }
                                            }
                                            else
                                                if (mineMonster == "Dratini" && !cheio)
                                                {
                                                    // Dratini passes 310, the same amount as the
                                                    // "Kengaskhan" branch.
                                                    if (GetComponent<diamantes>().reduzirDiamantes(310))
                                                    {
                                                        criarDratini();
                                                    }
                                                }
                                                else
                                                    if (mineMonster == "Mew" && !cheio)
                                                    {
                                                        // Mew passes 400.
                                                        if (GetComponent<diamantes>().reduzirDiamantes(400))
                                                        {
                                                            criarMew();
                                                        }
                                                    }
                                                    else if (mineMonster == "Mewtwo" && !cheio)
                                                    {
                                                        // Mewtwo passes 425, the largest price here. The
                                                        // chain has no final else, so any other name ends
                                                        // the method with no effect.
                                                        if (GetComponent<diamantes>().reduzirDiamantes(425))
                                                        {
                                                            criarMewtwo();
                                                        }
                                                    }
    }
}
