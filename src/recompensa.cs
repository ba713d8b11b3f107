/*
 * Tallies an arena run's rewards: experience from attacks and from defeated monsters, per-species
 * kill counts, and random drops. Drops of accessories, potions, "mary" and food are handed to
 * sibling components or PlayerPrefs. On leaving, guardarRecompensa writes the run's totals and the
 * best count of defeated enemies to PlayerPrefs. The totals live only in this instance and start
 * at zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class recompensa : MonoBehaviour {

	/// <summary>
	/// One point per darExpPorInvestida call; when saved it replaces the stored value.
	/// </summary>
	private float expPorInvestida;
	/// <summary>
	/// Sum of expDoMonstro over kills of recognized species only.
	/// </summary>
	private float expPorMonstros;
	/// <summary>
	/// Counts every expPorMonsterMorto call, recognized name or not, and is added onto the stored
	/// total when saving.
	/// </summary>
	private int qtdMonstrosMortosNoEstagio;
	private int qtdAcessorioBasicoGanho;
	private int qtdPocaoGanho;
	/// <summary>
	/// Per-species kill counters, each incremented by expPorMonsterMorto for its exact name.
	/// </summary>
	private int qtdBulbasaur;
	private int qtdYvisaur;
	private int qtdVenosaur;
	private int qtdCharmander;
	private int qtdCharmeleon;
	private int qtdCharizard;
	private int qtdSquirtle;
	private int qtdWartotle;
	private int qtdBlastoise;
	private int qtdCaterpie;
	private int qtdMetapod;
	private int qtdButterfree;
	private int qtdWeedle;
	private int qtdKakuna;
	private int qtdBeedrill;
	private int qtdPidgey;
	private int qtdPidgeotto;
	private int qtdPidgeot;
	private int qtdRatata;
	private int qtdRaticate;
	private int qtdGastly;
	private int qtdHaunter;
	private int qtdGengar;
	private int qtdCubone;
	private int qtdMarowak;
	private int qtdKengaskan;
	private int qtdScyther;
	private int qtdPinsir;
	private int qtdTauros;
	private int qtdOmanyte;
	private int qtdOmastar;
	private int qtdKabuto;
	private int qtdKabutops;
	private int qtdSnorlax;
	private int qtdArticuno;
	private int qtdZapdos;
	private int qtdMoltres;
	private int qtdDratini;
	private int qtdDragonair;
	private int qtdDragonite;
	private int qtdMewtwo;
	private int qtdMew;
	/// <summary>
	/// Defeated-enemy count read from the respawn object when saving, then compared with the stored
	/// record.
	/// </summary>
	private float testarRecorde;
	private int aleatorio;

	// Use this for initialization
	void Start () {

		//inicia os bônus em 0!
		PlayerPrefs.SetInt("qtdAcessorioBasicoGanho", 0);
		PlayerPrefs.SetInt("qtdPocaoGanho", 0);
		// Reset together with the matching stored values so the run starts with no bonuses
		// counted.
		qtdAcessorioBasicoGanho = 0;
		qtdPocaoGanho = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void darExpPorInvestida(){
		expPorInvestida += 1;
	}

	/// <summary>
	/// Only a name matching a listed species, exactly and case-sensitively, increments its counter
	/// and earns experience. An unknown name earns nothing but is still counted at the end.
	/// </summary>
	public void expPorMonsterMorto(string mineMonster, float expDoMonstro){

		if(mineMonster == "Bulbasaur"){
			qtdBulbasaur++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Yvisaur"){
			qtdYvisaur++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Venosaur"){
			qtdVenosaur++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Charmander"){
			qtdCharmander++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Charmeleon"){
			qtdCharmeleon++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Charizard"){
			qtdCharizard++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Squirtle"){
			qtdSquirtle++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Wartotle"){
			qtdWartotle++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Blastoise"){
			qtdBlastoise++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Caterpie"){
			qtdCaterpie++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Metapod"){
			qtdMetapod++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Butterfree"){
			qtdButterfree++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Weedle"){
			qtdWeedle++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Kakuna"){
			qtdKakuna++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Beedrill"){
			qtdBeedrill++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Pidgey"){
			qtdPidgey++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Pidgeotto"){
			qtdPidgeotto++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Pidgeot"){
			qtdPidgeot++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Ratata"){
			qtdRatata++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Raticate"){
			qtdRaticate++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Gastly"){
			qtdGastly++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Haunter"){
			qtdHaunter++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Gengar"){
			qtdGengar++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Cubone"){
			qtdCubone++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Marowak"){
			qtdMarowak++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Kengaskan"){
			qtdKengaskan++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Scyther"){
			qtdScyther++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Pinsir"){
			qtdPinsir++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Tauros"){
			qtdTauros++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Omanyte"){
			qtdOmanyte++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Omastar"){
			qtdOmastar++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Kabuto"){
			qtdKabuto++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Kabutops"){
			qtdKabutops++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Snorlax"){
			qtdSnorlax++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Articuno"){
			qtdArticuno++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Zapdos"){
			qtdZapdos++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Moltres"){
			qtdMoltres++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Dratini"){
			qtdDratini++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Dragonair"){
			qtdDragonair++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Dragonite"){
			qtdDragonite++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Mewtwo"){
			qtdMewtwo++;
			expPorMonstros += expDoMonstro;
		}else if(mineMonster == "Mew"){
			qtdMew++;
			expPorMonstros += expDoMonstro;
		}

		qtdMonstrosMortosNoEstagio++;

	}

	public void ganharOuNaoPocaoAcessorios(){
		//Código de ganhar ou não poção, acessórios, moedas e comida!
		if(UnityEngine.Random.Range(0, 101) < 4){
			ganharAcessorio();
		}

		if(UnityEngine.Random.Range(0, 101) < 4){
			ganharPocao();
		}
		
		// The int result is compared with 5.5, so values 0 to 5 pass: 6 of 101, about 5.9%.
		if(UnityEngine.Random.Range(0, 101) < 5.5f){
			ganharM();
		}
		
		// Food is granted on every call, with no roll.
		ganharComida();
	}

	void ganharAcessorio(){
		// Values 0 to 94 (95 of 101) give one basic accessory; 95 to 100 give two.
		aleatorio = UnityEngine.Random.Range(0, 101);
		if(aleatorio <95){
			GetComponent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
		}else{
			GetComponent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
			GetComponent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
		}
	}

	void ganharPocao(){
		GetComponent<pocao>().adicionarQtdPocao();
	}

	void ganharM(){
		// Range(1, 6) yields 1 to 5, added onto the stored "mary" amount, which reads as 0 when
		// the key is absent.
		PlayerPrefs.SetInt("mary", PlayerPrefs.GetInt("mary") + UnityEngine.Random.Range(1, 6));
	}

	void ganharComida(){
		GetComponent<Comida>().gComida();
	}

	/// <summary>
	/// Saves only in arenaInfinity, and needs an active object tagged "respaw" that carries
	/// respawMineMonsterInfinityArena.
	/// </summary>
	public void guardarRecompensa(){

		if(SceneManager.GetActiveScene().name == "arenaInfinity"){
			//Atualiza PlayerPrefs para o sistema quando o player realizar um game over
			testarRecorde = GameObject.FindWithTag("respaw").GetComponent<respawMineMonsterInfinityArena>().contadorDeInimigosDerrotados;
			
			// The two experience totals and the defeat count replace their stored values. The kill
			// count is added onto the stored one, so it builds up across runs; for example, 10
			// stored plus 3 this run saves 13.
			PlayerPrefs.SetFloat("expPorInvestida", expPorInvestida);
			PlayerPrefs.SetFloat("expPorMonstros", expPorMonstros);
			PlayerPrefs.SetFloat("qtdDeMonstrosDerrotados", testarRecorde);
			PlayerPrefs.SetInt("qtdMonstrosMortosNoEstagio", (PlayerPrefs.GetInt("qtdMonstrosMortosNoEstagio") + qtdMonstrosMortosNoEstagio));
			
			//VERIFICA SE O RECORDE FOI ATINGIDO!
			if(PlayerPrefs.GetFloat("recorde") < testarRecorde){
				
				// The record only rises: stored 7 and this run's 9 saves 9. A missing key reads 0,
				// so the first positive count sets it.
				PlayerPrefs.SetFloat("recorde", testarRecorde);
				
			}
		}

	}
}
