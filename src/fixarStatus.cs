/*
 * Fills in saved stats for up to six creature slots kept in PlayerPrefs when this component wakes.
 * Awake walks slots 1 to 6. For each slot flagged active it reads the stored species name. If
 * hpMax or any of the five combat stats reads as zero, it calls the matching per-species method,
 * which writes a fixed stat set under keys suffixed with the slot number. The slot number reaches
 * those methods through the contadorMM field rather than a parameter, so Awake sets it first.
 * Afterwards, zero experience thresholds get defaults and the slot's moverMiniMonster has
 * carregarMMPublico called on it.
 */
using UnityEngine;


/// <summary>
/// Needs a moverMiniMonster component on the same GameObject, since Awake fetches it for every
/// active slot.
/// </summary>
public class fixarStatus : MonoBehaviour {

	/// <summary>
	/// Species name read from the current slot's mineMonster key. Awake compares it
	/// case-sensitively against its fixed list, so a stored name that differs in spelling or case
	/// matches no branch.
	/// </summary>
	private string mineMonster;
	/// <summary>
	/// Slot number (1 to 6) that every fixar method appends to its keys. It is 0 until Awake finds
	/// an active slot, and afterwards holds the last active slot. Calling a fixar method from
	/// elsewhere therefore writes to that slot, or to keys ending in 0 if no slot was ever active.
	/// </summary>
	private int contadorMM;

	/// <summary>
	/// Runs once as Unity loads the component. Slots are handled one at a time in order, and each
	/// is fully finished (stats, thresholds, load call) before the next slot's keys are read.
	/// </summary>
	void Awake(){
		// Slots are numbered from 1 to match the key suffixes mm1 to mm6; no key ending in 0 is
		// read here.
		for (int k=1; k<=6; k++){
			// Only a stored value of exactly 1 marks a slot as in use. A missing key reads as 0,
			// so empty slots are skipped entirely, including the load call at the end of this
			// body.
			if (PlayerPrefs.GetInt ("mm" + k) == 1) {
				mineMonster = PlayerPrefs.GetString ("mineMonster" + k);
				// Must be set before the fixar call below, because those methods take the slot
				// from this field, not from an argument.
				contadorMM = k;
				// PlayerPrefs.GetFloat returns 0 for a key that was never saved, so 0 counts as
				// missing. In that case all six stats and hpMax are overwritten with species
				// values, not just the zero one. hpMax is checked rather than current hp, so a
				// creature saved with 0 hp keeps its stats.
				if (PlayerPrefs.GetFloat ("hpMax" + k) == 0f ||
				   PlayerPrefs.GetFloat ("atq" + k) == 0f ||
				   PlayerPrefs.GetFloat ("def" + k) == 0f ||
				   PlayerPrefs.GetFloat ("spcAtq" + k) == 0f ||
				   PlayerPrefs.GetFloat ("spcDef" + k) == 0f ||
				   PlayerPrefs.GetFloat ("agi" + k) == 0f) {
					// Logs the species name to the Unity console each time a slot's stats are
					// rebuilt.
					print ("Redefiniu " + mineMonster);
					//geração 1
					if (mineMonster == "Bulbasaur") {
						// The branches are exclusive, so at most one species method, and thus one
						// stat set, is written per slot per Awake.
						fixarBulbasaur ();
					} else if (mineMonster == "Yvisaur") {
						fixarYvisaur ();
					} else if (mineMonster == "Venosaur") {
						fixarVenosaur ();
					} else if (mineMonster == "Charmander") {
						fixarCharmander ();
					} else if (mineMonster == "Charmeleon") {
						fixarCharmeleon ();
					} else if (mineMonster == "Charizard") {
						fixarCharizard ();
					} else if (mineMonster == "Squirtle") {
						fixarSquirtle ();
					} else if (mineMonster == "Wartotle") {
						fixarWartotle ();
					} else if (mineMonster == "Blastoise") {
						fixarBlastoise ();
					} else if (mineMonster == "Caterpie") {
						fixarCaterpie ();
					} else if (mineMonster == "Metapod") {
						fixarMetapod ();
					} else if (mineMonster == "Butterfree") {
						fixarButterfree ();
					} else if (mineMonster == "Weedle") {
						fixarWeedle ();
					} else if (mineMonster == "Kakuna") {
						fixarKakuna ();
					} else if (mineMonster == "Beedrill") {
						fixarBeedrill ();
					} else if (mineMonster == "Pidgey") {
						fixarPidgey ();
					} else if (mineMonster == "Pidgeotto") {
						fixarPidgeotto ();
					} else if (mineMonster == "Pidgeot") {
						fixarPidgeot ();
					} else if (mineMonster == "Ratata") {
						fixarRatata ();
					} else if (mineMonster == "Raticate") {
						fixarRaticate ();
					} else if (mineMonster == "Gastly") {
						fixarGastly ();
					} else if (mineMonster == "Haunter") {
						fixarHaunter ();
					} else if (mineMonster == "Gengar") {
						fixarGengar ();
					} else if (mineMonster == "Cubone") {
						fixarCubone ();
					} else if (mineMonster == "Marowak") {
						fixarMarowak ();
					} else if (mineMonster == "Kengaskan") {
						fixarKengaskan ();
					} else if (mineMonster == "Scyther") {
						fixarScyther ();
					} else if (mineMonster == "Pinsir") {
						fixarPinsir ();
					} else if (mineMonster == "Tauros") {
						fixarTauros ();
					} else if (mineMonster == "Omanyte") {
						fixarOmanyte ();
					} else if (mineMonster == "Omastar") {
						fixarOmastar ();
					} else if (mineMonster == "Kabuto") {
						fixarKabuto ();
					} else if (mineMonster == "Kabutops") {
						fixarKabutops ();
					} else if (mineMonster == "Snorlax") {
						fixarSnorlax ();
					} else if (mineMonster == "Articuno") {
						fixarArticuno ();
					} else if (mineMonster == "Zapdos") {
						fixarZapdos ();
					} else if (mineMonster == "Moltres") {
						fixarMoltres ();
					} else if (mineMonster == "Dratini") {
						fixarDratini ();
					} else if (mineMonster == "Dragonair") {
						fixarDragonair ();
					} else if (mineMonster == "Dragonite") {
						fixarDragonite ();
					} else if (mineMonster == "Mewtwo") {
						fixarMewtwo ();
					} else if (mineMonster == "Mew") {
						fixarMew ();
					}
				}
				// Experience thresholds are defaulted one key at a time, independently of the stat
				// reset above: only a key that reads 0 is written, with 150 for the general
				// threshold here. For example, a slot with expPraUpar3 missing but expPraUparAtq3
				// at 80 gets expPraUpar3 = 150 and keeps 80.
				if (PlayerPrefs.GetFloat ("expPraUpar" + k) == 0f) {
					PlayerPrefs.SetFloat ("expPraUpar" + k, 150f);
				}
				// The five per-stat thresholds default to 55 each, in the same only-if-zero way.
				if (PlayerPrefs.GetFloat ("expPraUparAtq" + k) == 0f) {
					PlayerPrefs.SetFloat ("expPraUparAtq" + k, 55f);
				}
				if (PlayerPrefs.GetFloat ("expPraUparDef" + k) == 0f) {
					PlayerPrefs.SetFloat ("expPraUparDef" + k, 55f);
				}
				if (PlayerPrefs.GetFloat ("expPraUparSpcAtq" + k) == 0f) {
					PlayerPrefs.SetFloat ("expPraUparSpcAtq" + k, 55f);
				}
				if (PlayerPrefs.GetFloat ("expPraUparSpcDef" + k) == 0f) {
					PlayerPrefs.SetFloat ("expPraUparSpcDef" + k, 55f);
				}
				if (PlayerPrefs.GetFloat ("expPraUparAgi" + k) == 0f) {
					PlayerPrefs.SetFloat ("expPraUparAgi" + k, 55f);
				}
				// Slot 1 loads through the moverMiniMonster on this same GameObject. Slots 2 to 6
				// go through the objects referenced by that component's monster2 to monster6
				// fields. The call comes after this slot's PlayerPrefs writes, so the new values
				// are already set when carregarMMPublico runs.
				if (k == 1) {
						GetComponent<moverMiniMonster> ().carregarMMPublico ();
					}else if (k == 2) {
						GetComponent<moverMiniMonster> ().monster2.GetComponent<moverMiniMonster> ().carregarMMPublico ();
					}else if (k == 3) {
						GetComponent<moverMiniMonster> ().monster3.GetComponent<moverMiniMonster> ().carregarMMPublico ();
					}else if (k == 4) {
						GetComponent<moverMiniMonster> ().monster4.GetComponent<moverMiniMonster> ().carregarMMPublico ();
					}else if (k == 5) {
						GetComponent<moverMiniMonster> ().monster5.GetComponent<moverMiniMonster> ().carregarMMPublico ();
					}else if (k == 6) {
						GetComponent<moverMiniMonster> ().monster6.GetComponent<moverMiniMonster> ().carregarMMPublico ();
					}
			}
		}
	}
	//Inicio geração 1
		#region 1° geração
	public void fixarBulbasaur ()
	{
		// Each fixar method sets hp equal to hpMax, so a reset also leaves the creature at full
		// health. Worked case: slot 3 holding Bulbasaur with def3 missing gives contadorMM = 3,
		// then writes hp3 = hpMax3 = 45, atq3 = def3 = 49, spcAtq3 = spcDef3 = 65 and agi3 = 45.
		PlayerPrefs.SetFloat ("hp" + contadorMM, 45f);
		// hpMax is written here too, so this also resets any hpMax that had grown.
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 49f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 49f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 45f);
	}
					
	/// <summary>
	/// Values are fixed per species and do not depend on any level or experience key. Every key in
	/// Awake's zero check is written with a nonzero number, so after this call that check passes
	/// for the slot.
	/// </summary>
	public void fixarYvisaur ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 62f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 63f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 60f);
	}
					
	/// <summary>
	/// Reached only when the stored name is spelled Venosaur exactly, since that is the spelling
	/// the chain in Awake compares against.
	/// </summary>
	public void fixarVenosaur ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 82f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 83f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 80f);
	}
					
	public void fixarCharmander ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 39f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 39f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 52f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 43f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 65f);
	}
					
	public void fixarCharmeleon ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 58f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 58f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 64f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 58f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 80f);
	}
					
	/// <summary>
	/// Like the other species methods, writes only keys for slot contadorMM and leaves that slot's
	/// experience and threshold keys untouched.
	/// </summary>
	public void fixarCharizard ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 78f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 78f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 84f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 78f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 109f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 85f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 100f);
	}
					
	public void fixarSquirtle ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 44f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 44f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 48f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 64f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 43f);
	}
					
	public void fixarWartotle ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 59f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 59f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 63f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 58f);
	}
					
	public void fixarBlastoise ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 79f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 79f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 83f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 85f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 105f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 78f);
	}
					
	public void fixarCaterpie ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 45f);
	}
					
	public void fixarMetapod ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 25f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 25f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 30f);
	}
					
	public void fixarButterfree ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 70f);
	}
					
	public void fixarWeedle ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 50f);
	}
					
	public void fixarKakuna ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 25f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 25f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 25f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 35f);
	}
					
	public void fixarBeedrill ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 75f);
	}
					
	public void fixarPidgey ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 50f);
	}
					
	public void fixarPidgeotto ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 63f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 63f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 71f);
	}
					
	public void fixarPidgeot ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 83f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 83f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 75f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 91f);
	}
					
	public void fixarRatata ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 50f);
	}
					
	public void fixarRaticate ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 81f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 97f);
	}
					
	public void fixarGastly ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 50f);
	}
					
	public void fixarHaunter ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 115f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 95f);
	}
					
	public void fixarGengar ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 130f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 75f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 110f);
	}
					
	public void fixarCubone ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 20f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 50f);
	}
					
	public void fixarMarowak ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 110f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 45f);
	}
					
	public void fixarKengaskan ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 105f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 105f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 95f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 90f);
	}
					
	public void fixarScyther ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 110f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 105f);
	}
					
	public void fixarPinsir ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 125f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 85f);
	}
					
	public void fixarTauros ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 75f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 75f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 95f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 110f);
	}
					
	/// <summary>
	/// Leaves non-stat keys such as mineMonster and the mm flag unchanged; only the seven stat keys
	/// for the slot are touched.
	/// </summary>
	public void fixarOmanyte ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 35f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 40f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 35f);
	}
					
	public void fixarOmastar ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 125f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 115f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 55f);
	}
					
	public void fixarKabuto ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 30f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 80f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 55f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 55f);
	}
					
	public void fixarKabutops ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 60f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 115f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 105f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 80f);
	}
					
	/// <summary>
	/// Sets hp and hpMax to 160, the largest hp written by any fixar method.
	/// </summary>
	public void fixarSnorlax ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 160f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 160f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 110f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 110f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 30f);
	}
					
	public void fixarArticuno ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 85f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 95f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 125f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 85f);
	}
					
	public void fixarZapdos ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 85f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 125f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 100f);
	}
					
	public void fixarMoltres ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 125f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 85f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 90f);
	}
					
	public void fixarDratini ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 41f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 41f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 64f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 45f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 50f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 50f);
	}
					
	public void fixarDragonair ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 61f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 61f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 84f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 65f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 70f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 70f);
	}
					
	public void fixarDragonite ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 91f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 91f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 134f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 95f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 80f);
	}
					
	/// <summary>
	/// The spcAtq of 154 is the highest single value written by any fixar method.
	/// </summary>
	public void fixarMewtwo ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 106f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 106f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 110f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 154f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 90f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 130f);
	}
					
	/// <summary>
	/// Writes 100 to all seven keys, so hp, hpMax and every stat are equal for this species.
	/// </summary>
	public void fixarMew ()
	{
		PlayerPrefs.SetFloat ("hp" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("hpMax" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("atq" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("def" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcAtq" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("spcDef" + contadorMM, 100f);
		PlayerPrefs.SetFloat ("agi" + contadorMM, 100f);
	}
		#endregion
	//Fim geração 1
}
