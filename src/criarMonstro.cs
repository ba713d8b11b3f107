/*
 * Sets up a new player's save in PlayerPrefs from a name-entry screen, then switches to the main
 * scene. criarOMonstro is the entry point: it checks the typed name, writes profile, progress and
 * item values, and rolls the starting monster through selecionarPokemonInicial, which calls
 * criarRaroInicial on a 1% result. It then copies the chosen monster's name into nick1, stores the
 * exit time and loads estagioPrincipal. Every monster setter overwrites the same slot-1 keys, so
 * the last one to run defines the saved monster. Start separately records a first-launch date
 * once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

public class criarMonstro : MonoBehaviour {

	string nick;
	public InputField entradaDoNick;
	/// <summary>
	/// Holds the latest roll and is shared by both selection methods, which each overwrite it;
	/// after a rare pick it holds the second roll, not the first.
	/// </summary>
	float aleatorio;
	/// <summary>
	/// Taken again in salvarHoraDeSaida, so the stored exit time is the moment it is called.
	/// </summary>
	System.DateTime data = System.DateTime.Now;
	// Use this for initialization
	void Start () {
		// The date is written only when the stored string is empty, so later launches keep the
		// first value instead of replacing it.
		if (PlayerPrefs.GetString("dataDeInicio") == string.Empty) {
			PlayerPrefs.SetString ("dataDeInicio", System.DateTime.Now.ToString ());
			print ("foi");
		}
		print (PlayerPrefs.GetString ("dataDeInicio"));
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Stores only day of month, hour, minute and second as separate ints; month and year are not
	/// written, so whatever reads these keys can compare only within those fields.
	/// </summary>
	public void salvarHoraDeSaida() {
		data = System.DateTime.Now;
		PlayerPrefs.SetInt ("diaSaida", data.Day);
		PlayerPrefs.SetInt ("horaSaida", data.Hour);
		PlayerPrefs.SetInt ("minutoSaida", data.Minute);
		PlayerPrefs.SetInt ("segundoSaida", data.Second);
	}

	/// <summary>
	/// Splits one roll into bands, each taken from the previous upper bound: 4% and 5% for the
	/// first two, 5% for the third, 20% for each of the next three, then 10%, 5% and 10%, with the
	/// remaining 1% handed to criarRaroInicial. For example, 0.50 falls in [0.34, 0.54) and calls
	/// criarWeedle.
	/// </summary>
	public void selecionarPokemonInicial() {
		// Unity's float Random.Range includes both ends, so 1.0 is a possible result and must land
		// in the final else.
		aleatorio = Random.Range (0f, 1f);

		if (aleatorio < 0.04f) {
			criarBulbasaur ();
		} else if (aleatorio < 0.09f && aleatorio >= 0.04f) {
			criarCharmander ();
		}else if(aleatorio < 0.14f && aleatorio >= 0.09f){
			criarSquirtle();
		}else if (aleatorio < 0.34f && aleatorio >= 0.14f) {
			criarCaterpie ();
		} else if (aleatorio < 0.54f && aleatorio >= 0.34f) {
			criarWeedle();
		}else if (aleatorio < 0.74f && aleatorio >= 0.54f) {
			criarPidgey ();
		} else if (aleatorio < 0.84f && aleatorio >= 0.74f) {
			criarRatata ();
		}else if (aleatorio < 0.89f && aleatorio >= 0.84f) {
			criarGastly ();
		} else if (aleatorio < 0.99f && aleatorio >= 0.89f) {
			criarCubone ();
		} else {
			criarRaroInicial ();
		}
	}

	/// <summary>
	/// Makes a second, independent roll and uses the same kind of bands: 5% each for the first
	/// three, 20% each for the next four, and 5% for the last. The odds compound with the 1% gate,
	/// so a 20% band here is 0.2% of all new saves. For example, 0.995 then 0.40 gives criarKabuto.
	/// </summary>
	void criarRaroInicial() {
		aleatorio = Random.Range (0f, 1f);

		if (aleatorio < 0.05f) {
			criarDratini ();
		} else if (aleatorio < 0.1f && aleatorio >= 0.05f) {
			criarSnorlax ();
		} else if (aleatorio < 0.15f && aleatorio >= 0.1f) {
			criarKengaskhan ();
		} else if (aleatorio < 0.35f && aleatorio >= 0.15f) {
			criarOmanyte ();
		} else if (aleatorio < 0.55f && aleatorio >= 0.35f) {
			criarKabuto ();
		} else if (aleatorio < 0.75f && aleatorio >= 0.55f) {
			criarTauros ();
		} else if (aleatorio < 0.95f && aleatorio >= 0.75f) {
			criarPinsir ();
		} else if (aleatorio <= 1f && aleatorio >= 0.95f) {
			criarScyther ();
		}
	}

	/// <summary>
	/// Writes nothing and stays on the scene unless the name passes the check, so a rejected name
	/// leaves any existing save untouched.
	/// </summary>
	public void criarOMonstro(){
		nick = entradaDoNick.text;
		// Rejects null, empty, a single space and exactly two spaces. Any other text is accepted
		// as typed, including longer runs of spaces.
		if (nick != null && nick != string.Empty && nick != " " && nick != "  ") {

			PlayerPrefs.SetString ("nick", nick);
			// Keys are built as name plus 1, so this writes mm1. The same suffix ties the level,
			// experience and tutorial keys below to slot 1.
			PlayerPrefs.SetInt ("mm" + 1, 1);
			PlayerPrefs.SetString ("versao", "beta");
			PlayerPrefs.SetInt ("monstroExiste"+(1), 1);
			// The stamina keys carry no slot number, unlike the per-monster values around them.
			PlayerPrefs.SetFloat("staminaAtual", 100);
			PlayerPrefs.SetFloat ("staminaMax", 100);

			PlayerPrefs.SetInt ("nivel" + 1, 1);

			PlayerPrefs.SetFloat ("expAtual" + 1, 0);
			// A new monster starts at level 1 with 0 of the 150 experience needed to level up.
			// Each of the five stats gets its own threshold of 55.
			PlayerPrefs.SetFloat ("expPraUpar" + 1, 150);

			PlayerPrefs.SetFloat ("expPraUparAtq" + 1, 55);
			PlayerPrefs.SetFloat ("expPraUparDef" + 1, 55);
			PlayerPrefs.SetFloat ("expPraUparSpcAtq" + 1, 55);
			PlayerPrefs.SetFloat ("expPraUparSpcDef" + 1, 55);
			PlayerPrefs.SetFloat ("expPraUparAgi" + 1, 55);
			PlayerPrefs.SetInt ("tutorial" + 1, 1);
			PlayerPrefs.SetInt ("contadorTutorial" + 1, 0);

			// This must run before the next line. The chosen setter writes mineMonster1, and nick1
			// copies it, so reversing the order would copy whatever name was stored before.
			selecionarPokemonInicial ();

			PlayerPrefs.SetString ("nick1", PlayerPrefs.GetString ("mineMonster1"));
			PlayerPrefs.SetInt ("acessorioDeCapturaBasico", 10);

			PlayerPrefs.SetInt ("cenoura", 10);
			PlayerPrefs.SetInt ("uva", 10);
			PlayerPrefs.SetInt ("maca", 10);
			PlayerPrefs.SetInt ("peixe", 10);
			PlayerPrefs.SetInt ("carne", 10);
			// The exit time is saved before the scene change, so the next scene can read it
			// straight away.
			salvarHoraDeSaida ();
			SceneManager.LoadScene ("estagioPrincipal");
		}

	}
	/// <summary>
	/// Every setter follows this pattern: it writes the display name and seven stats to the slot-1
	/// keys and sets hp equal to hpMax, so the monster starts at full health. Reached when the
	/// first roll is below 0.04.
	/// </summary>
	public void criarBulbasaur(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Bulbasaur");
		PlayerPrefs.SetFloat ("hp" + 1, 45);
		PlayerPrefs.SetFloat ("hpMax" + 1, 45);
		PlayerPrefs.SetFloat ("atq" + 1, 49);
		PlayerPrefs.SetFloat ("def" + 1, 49);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 65);
		PlayerPrefs.SetFloat ("spcDef" + 1, 65);
		PlayerPrefs.SetFloat ("agi" + 1, 45);
	}
	public void criarCharmander(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Charmander");
		PlayerPrefs.SetFloat ("hp" + 1, 39);
		PlayerPrefs.SetFloat ("hpMax" + 1, 39);
		PlayerPrefs.SetFloat ("atq" + 1, 52);
		PlayerPrefs.SetFloat ("def" + 1, 43);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 60);
		PlayerPrefs.SetFloat ("spcDef" + 1, 50);
		PlayerPrefs.SetFloat ("agi" + 1, 65);
	}
	public void criarSquirtle(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Squirtle");
		PlayerPrefs.SetFloat ("hp" + 1, 44);
		PlayerPrefs.SetFloat ("hpMax" + 1, 44);
		PlayerPrefs.SetFloat ("atq" + 1, 48);
		PlayerPrefs.SetFloat ("def" + 1, 65);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 50);
		PlayerPrefs.SetFloat ("spcDef" + 1, 64);
		PlayerPrefs.SetFloat ("agi" + 1, 43);
	}
	/// <summary>
	/// Reached from the 20% band [0.14, 0.34) of the first roll.
	/// </summary>
	public void criarCaterpie(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Caterpie");
		PlayerPrefs.SetFloat ("hp" + 1, 45);
		PlayerPrefs.SetFloat ("hpMax" + 1, 45);
		PlayerPrefs.SetFloat ("atq" + 1, 30);
		PlayerPrefs.SetFloat ("def" + 1, 35);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 20);
		PlayerPrefs.SetFloat ("spcDef" + 1, 20);
		PlayerPrefs.SetFloat ("agi" + 1, 45);
	}
	public void criarWeedle(){

		PlayerPrefs.SetString ("mineMonster" + 1, "Weedle");
		PlayerPrefs.SetFloat ("hp" + 1, 40);
		PlayerPrefs.SetFloat ("hpMax" + 1, 40);
		PlayerPrefs.SetFloat ("atq" + 1, 35);
		PlayerPrefs.SetFloat ("def" + 1, 30);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 20);
		PlayerPrefs.SetFloat ("spcDef" + 1, 20);
		PlayerPrefs.SetFloat ("agi" + 1, 50);
	}
	public void criarPidgey(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Pidgey");
		PlayerPrefs.SetFloat ("hp" + 1, 40);
		PlayerPrefs.SetFloat ("hpMax" + 1, 40);
		PlayerPrefs.SetFloat ("atq" + 1, 35);
		PlayerPrefs.SetFloat ("def" + 1, 30);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 20);
		PlayerPrefs.SetFloat ("spcDef" + 1, 20);
		PlayerPrefs.SetFloat ("agi" + 1, 50);
	}
	/// <summary>
	/// Writes the same stat values as criarWeedle, criarPidgey, criarGastly and criarCubone; only
	/// the stored name differs.
	/// </summary>
	public void criarRatata(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Ratata");
		PlayerPrefs.SetFloat ("hp" + 1, 40);
		PlayerPrefs.SetFloat ("hpMax" + 1, 40);
		PlayerPrefs.SetFloat ("atq" + 1, 35);
		PlayerPrefs.SetFloat ("def" + 1, 30);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 20);
		PlayerPrefs.SetFloat ("spcDef" + 1, 20);
		PlayerPrefs.SetFloat ("agi" + 1, 50);
	}
	public void criarGastly(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Gastly");
		PlayerPrefs.SetFloat ("hp" + 1, 40);
		PlayerPrefs.SetFloat ("hpMax" + 1, 40);
		PlayerPrefs.SetFloat ("atq" + 1, 35);
		PlayerPrefs.SetFloat ("def" + 1, 30);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 20);
		PlayerPrefs.SetFloat ("spcDef" + 1, 20);
		PlayerPrefs.SetFloat ("agi" + 1, 50);
	}
	public void criarCubone(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Cubone");
		PlayerPrefs.SetFloat ("hp" + 1, 40);
		PlayerPrefs.SetFloat ("hpMax" + 1, 40);
		PlayerPrefs.SetFloat ("atq" + 1, 35);
		PlayerPrefs.SetFloat ("def" + 1, 30);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 20);
		PlayerPrefs.SetFloat ("spcDef" + 1, 20);
		PlayerPrefs.SetFloat ("agi" + 1, 50);
	}
	/// <summary>
	/// Reached when the rare roll is in [0.1, 0.15), about 0.05% of all new saves.
	/// </summary>
	public void criarKengaskhan(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Kengaskan");
		PlayerPrefs.SetFloat ("hp" + 1, 105);
		PlayerPrefs.SetFloat ("hpMax" + 1, 105);
		PlayerPrefs.SetFloat ("atq" + 1, 95);
		PlayerPrefs.SetFloat ("def" + 1, 80);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 40);
		PlayerPrefs.SetFloat ("spcDef" + 1, 80);
		PlayerPrefs.SetFloat ("agi" + 1, 90);
	}
	/// <summary>
	/// Reached for rare rolls from 0.95 to 1.0, about 0.05% of all new saves.
	/// </summary>
	public void criarScyther(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Scyther");
		PlayerPrefs.SetFloat ("hp" + 1, 70);
		PlayerPrefs.SetFloat ("hpMax" + 1, 70);
		PlayerPrefs.SetFloat ("atq" + 1, 110);
		PlayerPrefs.SetFloat ("def" + 1, 80);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 55);
		PlayerPrefs.SetFloat ("spcDef" + 1, 80);
		PlayerPrefs.SetFloat ("agi" + 1, 105);
	}
	/// <summary>
	/// Takes the 20% band [0.75, 0.95) of the rare roll, about 0.2% overall.
	/// </summary>
	public void criarPinsir(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Pinsir");
		PlayerPrefs.SetFloat ("hp" + 1, 65);
		PlayerPrefs.SetFloat ("hpMax" + 1, 65);
		PlayerPrefs.SetFloat ("atq" + 1, 125);
		PlayerPrefs.SetFloat ("def" + 1, 100);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 55);
		PlayerPrefs.SetFloat ("spcDef" + 1, 70);
		PlayerPrefs.SetFloat ("agi" + 1, 85);
	}
	public void criarTauros(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Tauros");
		PlayerPrefs.SetFloat ("hp" + 1, 75);
		PlayerPrefs.SetFloat ("hpMax" + 1, 75);
		PlayerPrefs.SetFloat ("atq" + 1, 100);
		PlayerPrefs.SetFloat ("def" + 1, 95);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 40);
		PlayerPrefs.SetFloat ("spcDef" + 1, 70);
		PlayerPrefs.SetFloat ("agi" + 1, 110);
	}
	public void criarOmanyte(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Omanyte");
		PlayerPrefs.SetFloat ("hp" + 1, 35);
		PlayerPrefs.SetFloat ("hpMax" + 1, 35);
		PlayerPrefs.SetFloat ("atq" + 1, 40);
		PlayerPrefs.SetFloat ("def" + 1, 100);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 90);
		PlayerPrefs.SetFloat ("spcDef" + 1, 55);
		PlayerPrefs.SetFloat ("agi" + 1, 35);
	}
	public void criarOmastar(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Omastar");
		PlayerPrefs.SetFloat ("hp" + 1, 70);
		PlayerPrefs.SetFloat ("hpMax" + 1, 70);
		PlayerPrefs.SetFloat ("atq" + 1, 60);
		PlayerPrefs.SetFloat ("def" + 1, 125);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 115);
		PlayerPrefs.SetFloat ("spcDef" + 1, 70);
		PlayerPrefs.SetFloat ("agi" + 1, 55);
	}
	public void criarKabuto(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Kabuto");
		PlayerPrefs.SetFloat ("hp" + 1, 30);
		PlayerPrefs.SetFloat ("hpMax" + 1, 30);
		PlayerPrefs.SetFloat ("atq" + 1, 80);
		PlayerPrefs.SetFloat ("def" + 1, 90);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 55);
		PlayerPrefs.SetFloat ("spcDef" + 1, 45);
		PlayerPrefs.SetFloat ("agi" + 1, 55);
	}
	public void criarKabutops(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Kabutops");
		PlayerPrefs.SetFloat ("hp" + 1, 60);
		PlayerPrefs.SetFloat ("hpMax" + 1, 60);
		PlayerPrefs.SetFloat ("atq" + 1, 115);
		PlayerPrefs.SetFloat ("def" + 1, 105);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 65);
		PlayerPrefs.SetFloat ("spcDef" + 1, 70);
		PlayerPrefs.SetFloat ("agi" + 1, 80);
	}
	/// <summary>
	/// Has the highest hp of these setters at 160. It is reached for rare rolls in [0.05, 0.1).
	/// </summary>
	public void criarSnorlax(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Snorlax");
		PlayerPrefs.SetFloat ("hp" + 1, 160);
		PlayerPrefs.SetFloat ("hpMax" + 1, 160);
		PlayerPrefs.SetFloat ("atq" + 1, 110);
		PlayerPrefs.SetFloat ("def" + 1, 65);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 65);
		PlayerPrefs.SetFloat ("spcDef" + 1, 110);
		PlayerPrefs.SetFloat ("agi" + 1, 30);
	}
	public void criarArticuno(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Articuno");
		PlayerPrefs.SetFloat ("hp" + 1, 90);
		PlayerPrefs.SetFloat ("hpMax" + 1, 90);
		PlayerPrefs.SetFloat ("atq" + 1, 85);
		PlayerPrefs.SetFloat ("def" + 1, 100);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 95);
		PlayerPrefs.SetFloat ("spcDef" + 1, 125);
		PlayerPrefs.SetFloat ("agi" + 1, 85);
	}
	public void criarZapdos(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Zapdos");
		PlayerPrefs.SetFloat ("hp" + 1, 90);
		PlayerPrefs.SetFloat ("hpMax" + 1, 90);
		PlayerPrefs.SetFloat ("atq" + 1, 90);
		PlayerPrefs.SetFloat ("def" + 1, 85);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 125);
		PlayerPrefs.SetFloat ("spcDef" + 1, 90);
		PlayerPrefs.SetFloat ("agi" + 1, 100);
	}
	public void criarMoltres(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Moltres");
		PlayerPrefs.SetFloat ("hp" + 1, 90);
		PlayerPrefs.SetFloat ("hpMax" + 1, 90);
		PlayerPrefs.SetFloat ("atq" + 1, 100);
		PlayerPrefs.SetFloat ("def" + 1, 90);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 125);
		PlayerPrefs.SetFloat ("spcDef" + 1, 85);
		PlayerPrefs.SetFloat ("agi" + 1, 90);
	}
	public void criarDratini(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Dratini");
		PlayerPrefs.SetFloat ("hp" + 1, 41);
		PlayerPrefs.SetFloat ("hpMax" + 1, 41);
		PlayerPrefs.SetFloat ("atq" + 1, 64);
		PlayerPrefs.SetFloat ("def" + 1, 45);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 50);
		PlayerPrefs.SetFloat ("spcDef" + 1, 50);
		PlayerPrefs.SetFloat ("agi" + 1, 50);
	}
	public void criarDragonair(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Dragonair");
		PlayerPrefs.SetFloat ("hp" + 1, 61);
		PlayerPrefs.SetFloat ("hpMax" + 1, 61);
		PlayerPrefs.SetFloat ("atq" + 1, 84);
		PlayerPrefs.SetFloat ("def" + 1, 65);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 70);
		PlayerPrefs.SetFloat ("spcDef" + 1, 70);
		PlayerPrefs.SetFloat ("agi" + 1, 70);
	}
	public void criarDragonite(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Dragonite");
		PlayerPrefs.SetFloat ("hp" + 1, 91);
		PlayerPrefs.SetFloat ("hpMax" + 1, 91);
		PlayerPrefs.SetFloat ("atq" + 1, 134);
		PlayerPrefs.SetFloat ("def" + 1, 95);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 100);
		PlayerPrefs.SetFloat ("spcDef" + 1, 100);
		PlayerPrefs.SetFloat ("agi" + 1, 80);
	}
	public void criarMewtwo(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Mewtwo");
		PlayerPrefs.SetFloat ("hp" + 1, 106);
		PlayerPrefs.SetFloat ("hpMax" + 1, 106);
		PlayerPrefs.SetFloat ("atq" + 1, 110);
		PlayerPrefs.SetFloat ("def" + 1, 90);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 154);
		PlayerPrefs.SetFloat ("spcDef" + 1, 90);
		PlayerPrefs.SetFloat ("agi" + 1, 130);
	}

	/// <summary>
	/// Sets all seven stored stats to 100.
	/// </summary>
	public void criarMew(){
		PlayerPrefs.SetString ("mineMonster" + 1, "Mew");
		PlayerPrefs.SetFloat ("hp" + 1, 100);
		PlayerPrefs.SetFloat ("hpMax" + 1, 100);
		PlayerPrefs.SetFloat ("atq" + 1, 100);
		PlayerPrefs.SetFloat ("def" + 1, 100);
		PlayerPrefs.SetFloat ("spcAtq" + 1, 100);
		PlayerPrefs.SetFloat ("spcDef" + 1, 100);
		PlayerPrefs.SetFloat ("agi" + 1, 100);
	}
}
