/*
 * Shows the portrait of the monster the player selected on the score screen. Start reads the saved
 * slot number under mmSelecionado, builds the key mineMonster plus that number, and reads the name
 * stored there. That name is compared exactly, case included, with each species string, and the
 * portrait whose string matches is activated. Portraits are only switched on here, so all of them
 * must start inactive in the scene for just one to show.
 */
using UnityEngine;
using UnityEngine.UI;

public class fotoNaPontuacao : MonoBehaviour {
    
    //Kanto
	public GameObject fotoBulbasaur;
	/// <summary>
	/// Each evolution line has one field per stage, tested in Start by one if/else-if chain per
	/// line.
	/// </summary>
	public GameObject fotoYvisaur;
	public GameObject fotoVenosaur;

	public GameObject fotoCharmander;
	public GameObject fotoCharmeleon;
	public GameObject fotoCharizard;

	public GameObject fotoSquirtle;
	public GameObject fotoWartotle;
	public GameObject fotoBlastoise;

	public GameObject fotoCaterpie;
	public GameObject fotoMetapod;
	public GameObject fotoButterfree;

	public GameObject fotoWeedle;
	public GameObject fotoKakuna;
	public GameObject fotoBeedrill;

	public GameObject fotoPidgey;
	public GameObject fotoPidgeotto;
	public GameObject fotoPidgeot;

	public GameObject fotoRatata;
	public GameObject fotoRaticate;

	public GameObject fotoGastly;
	public GameObject fotoHaunter;
	public GameObject fotoGengar;

	public GameObject fotoCubone;
	public GameObject fotoMarowak;

	/// <summary>
	/// Single-stage entries are matched by a lone if with no else branch.
	/// </summary>
	public GameObject fotoKengaskan;



    //Johto


    public GameObject fotoScyther;



    /// <summary>
    /// Every field must be assigned in the inspector; if a match lands on an unassigned one, the
    /// SetActive call fails.
    /// </summary>
    public GameObject fotoPinsir;


    public GameObject fotoTauros;



    /// <summary>
    /// Pairs are tested as one two-branch chain, like the three-stage lines above.
    /// </summary>
    public GameObject fotoOmanyte;
	public GameObject fotoOmastar;


	public GameObject fotoKabuto;
	public GameObject fotoKabutops;


	public GameObject fotoSnorlax;


	public GameObject fotoArticuno;


	public GameObject fotoZapdos;


	public GameObject fotoMoltres;


	public GameObject fotoDratini;
	public GameObject fotoDragonair;
	public GameObject fotoDragonite;


	/// <summary>
	/// Used only by the exact-name matches in Start; no other method here touches these fields.
	/// </summary>
	public GameObject fotoMewtwo;
	public GameObject fotoMew;



    // Use this for initialization
    void Start () {
		//bulbasaur
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Bulbasaur")
		{
			// The saved name is read again for every comparison; nothing writes prefs in between,
			// so each read gives the same value.
			fotoBulbasaur.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Yvisaur")
		{
			fotoYvisaur.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Venosaur")
		{
			// Last stage of the line; if none of the three strings match, this chain leaves all
			// three portraits as they were.
			fotoVenosaur.SetActive(true);
		}


		//charmander
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Charmander")
		{
			// Each line starts a new if, so every chain is tested even after an earlier match;
			// since the names all differ, at most one portrait turns on.
			fotoCharmander.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Charmeleon")
		{
			fotoCharmeleon.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Charizard")
		{
			fotoCharizard.SetActive(true);
		}


		//squirtle
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Squirtle")
		{
			fotoSquirtle.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Wartotle")
		{
			fotoWartotle.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Blastoise")
		{
			fotoBlastoise.SetActive(true);
		}


		//caterpie
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Caterpie")
		{
			fotoCaterpie.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Metapod")
		{
			fotoMetapod.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Butterfree")
		{
			fotoButterfree.SetActive(true);
		}


		//weedle
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Weedle")
		{
			fotoWeedle.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Kakuna")
		{
			fotoKakuna.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Beedrill")
		{
			fotoBeedrill.SetActive(true);
		}


		//pidgey
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Pidgey")
		{
			fotoPidgey.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Pidgeotto")
		{
			fotoPidgeotto.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Pidgeot")
		{
			fotoPidgeot.SetActive(true);
		}


		//ratata
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Ratata")
		{
			// A name that matches none of the strings turns on no portrait.
			fotoRatata.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Raticate")
		{
			fotoRaticate.SetActive(true);
		}


		//gastly
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Gastly")
		{
			fotoGastly.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Haunter")
		{
			fotoHaunter.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Gengar")
		{
			fotoGengar.SetActive(true);
		}


		//cubone
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Cubone")
		{
			fotoCubone.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Marowak")
		{
			fotoMarowak.SetActive(true);
		}

        //kengaskan
        if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Kengaskan")
        {
            // Single-stage monsters are tested by a lone if with no else branch.
            fotoKengaskan.SetActive(true);
        }

        //Johto

        //scyther
        if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Scyther")
        {
            // Matching is exact: a different capitalisation or a trailing space matches no branch.
            fotoScyther.SetActive(true);
        }

        //pinsir
        if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Pinsir")
        {
            fotoPinsir.SetActive(true);
        }

        //tauros
        if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Tauros")
        {
            // These single tests are independent, and reordering them does not change which
            // portrait appears, because at most one string equals the saved name.
            fotoTauros.SetActive(true);
        }

        //omanyte
        if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Omanyte")
		{
			// A chain stops at its first match, so within a line only one stage can succeed.
			fotoOmanyte.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Omastar")
		{
			fotoOmastar.SetActive(true);
		}

		//kabuto
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Kabuto")
		{
			fotoKabuto.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Kabutops")
		{
			fotoKabutops.SetActive(true);
		}

		//snorlax
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Snorlax")
		{
			// To add a monster, declare its portrait field, assign it in the inspector, and add a
			// block here that compares the exact name saved for it.
			fotoSnorlax.SetActive(true);
		}

		//articuno
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Articuno")
		{
			fotoArticuno.SetActive(true);
		}

		//zapdos
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Zapdos")
		{
			fotoZapdos.SetActive(true);
		}
		
		//moltres
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Moltres")
		{
			fotoMoltres.SetActive(true);
		}

		//dratini
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Dratini")
		{
			fotoDratini.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Dragonair")
		{
			fotoDragonair.SetActive(true);
		}
		else if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Dragonite")
		{
			// This ends the final three-stage chain; every remaining check is a single if.
			fotoDragonite.SetActive(true);
		}

		//mewtwo
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Mewtwo")
		{
			// Two related names are kept in separate ifs, so each is compared on its own.
			fotoMewtwo.SetActive(true);
		}

		//mew
		if (PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) == "Mew")
		{
			fotoMew.SetActive(true);
		}
	}
}
