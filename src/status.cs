/*
 * Keeps one monster's stats in a Unity scene, loading and saving them in PlayerPrefs under keys
 * that end with the slot number mm. Start loads the slot; in the arenaInfinity scene the slot
 * comes from the "mmSelecionado" key, and hp also gains two points per stored level. Each frame,
 * Update re-reads the species name, works out its types, recomputes the totals, refreshes the
 * status panel text and advances training experience for at most one attribute. Public methods,
 * which other scripts or the inspector can call, toggle the status panel, turn training on or off,
 * grant level-up or evolution gains, and save the slot. Loading and saving both end with a bounds
 * check that loads the "jogoCorrompido" scene when a stat is over its limit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class status : MonoBehaviour {

	/// <summary>
	/// Slot number added to the end of every PlayerPrefs key this class reads or writes, so "atq" +
	/// 3 reads key "atq3". In arenaInfinity, Start overwrites it from "mmSelecionado"; in other
	/// scenes it keeps its serialized value.
	/// </summary>
	public int mm;
	/// <summary>
	/// Species name, re-read from PlayerPrefs every frame. It is matched against literal names in
	/// atribuirTipo, pegarStatusDeEvolucao and abrirStatus, so the spelling must match exactly,
	/// e.g. "Yvisaur", "Wartotle", "Kengaskan".
	/// </summary>
	public string mineMonster;
	/// <summary>
	/// Types set by atribuirTipo. tipo2 is string.Empty for single-type species, and the panel text
	/// uses that to leave out the slash.
	/// </summary>
	private string tipo1, tipo2;
	/// <summary>
	/// Base stats loaded from PlayerPrefs. In arenaInfinity, hp is the value the health bar fills
	/// from, and hpMax is its denominator.
	/// </summary>
	public float hp, hpMax, atq, def, spcAtq, spcDef, agi;
	/// <summary>
	/// Bonus points earned on top of the base stats: one per training level-up for atq to agi, two
	/// per adicionarHpQuandoUpar call for hp. The panel shows them in parentheses after the base
	/// value.
	/// </summary>
	public float adicionalHp, adicionalAtq, adicionalDef, adicionalSpcAtq, adicionalSpcDef, adicionalAgi;
	//Variaves Quando for pra upar Atq
	public float expAtualPraUparAtq, expPraUparAtq;
	//Variaves Quando for pra upar Def
	public float expAtualPraUparDef, expPraUparDef;
	//Variaves Quando for pra upar SpcAtq
	public float expAtualPraUparSpcAtq, expPraUparSpcAtq;
	//Variaves Quando for pra upar SpcDef
	public float expAtualPraUparSpcDef, expPraUparSpcDef;
	//Variaves Quando for pra upar Agi
	public float expAtualPraUparAgi, expPraUparAgi;
	//Txts do status para mostrar na tela
	public Text txtHp, txtAtq, txtDef, txtSpcAtq, txtSpcDef, txtAgi;
	/// <summary>
	/// Labels that show current/required experience for each trainable stat, written as whole
	/// numbers.
	/// </summary>
	public Text txtExpAtq, txtExpDef, txtExpSpcAtq, txtExpSpcDef, txtExpAgi;
	public Text txtInfoMineMonster, txtInfoTipo;
	//variavel com ganho de cada status quando evolui, essa variavel será setada todas as vezes que for necessario
	private float hpGanhaEvoluindo, atqGanhaEvoluindo, defGanhaEvoluindo, spcAtqGanhaEvoluindo, spcDefGanhaEvoluindo, agiGanhaEvoluindo;
	//a mostra os atributos na tela, canvas1, canvas2 e canvas3 sao menu para treinar atributos e comer comidas
	public GameObject painelStatus, canvasMenuTreinar, canvasMenuComida, canvasAreas;
	//variaves booleanas para controlar o treinamento dos atributos de cada monstrinho
	private bool treinarAtqAtivo, treinarDefAtivo, treinarSpcAtqAtivo, treinarSpcDefAtivo, treinarAgiAtivo;
	//fotos dos mineMonster
	public GameObject fotoBulbasaur, fotoYvisaur, fotoVenosaur, fotoCharmander, fotoCharmeleon, fotoCharizard, 
	fotoSquirtle, fotoWartotle, fotoBlastoise, fotoCaterpie, fotoMetapod, fotoButterfree, fotoWeedle, fotoKakuna, 
	fotoBeedrill, fotoPidgey, fotoPidgeotto, fotoPidgeot, fotoRatata, fotoRaticate, fotoGastly, fotoHaunter, fotoGengar,
	fotoCubone, fotoMarowak, fotoKengaskan, fotoScyther, fotoPinsir, fotoTauros, fotoOmanyte, fotoOmastar, fotoKabuto,
	fotoKabutops, fotoSnorlax, fotoArticuno, fotoZapdos, fotoMoltres, fotoDratini, fotoDragonair, fotoDragonite, fotoMewtwo, fotoMew;

	/// <summary>
	/// Base + bonus totals, rebuilt each frame by somarAtributos. verificarJogoCorrompido reads
	/// them, so they are only current after Update has run at least once.
	/// </summary>
	public float somaHp, somaAtq, somaDef, somaSpcAtq, somaSpcDef, somaAgi;

	/// <summary>
	/// Counter that atualizarStatus increments on every frame the panel is refreshed.
	/// </summary>
	private int controleParaAtualizarStatus;

	/// <summary>
	/// Health bar image, filled as hp / hpMax, only in arenaInfinity.
	/// </summary>
	public Image vida;

	// Use this for initialization
	void Start () {

		// Resets the counter each time the component starts, so a new scene does not continue an
		// earlier count.
		controleParaAtualizarStatus = 0;

		//Carregar o mm Selecionado
		if (SceneManager.GetActiveScene().name == "arenaInfinity") {
			// The slot must be picked before carregarMineMonster runs, because every key it reads
			// ends with mm.
			mm = PlayerPrefs.GetInt ("mmSelecionado");
		}

		// Loads every stat, bonus and experience value for the slot, turns off all training and
		// runs the bounds check.
		carregarMineMonster ();

		//Carregar hp quando for arena Infinity
		if (SceneManager.GetActiveScene().name == "arenaInfinity") {
			// Runs after the load on purpose: loading first would overwrite the level bonus.
			// Example: with "nivel" + slot equal to 5, hp and hpMax both rise by 10 for this arena
			// session.
			hp = hp + (PlayerPrefs.GetInt ("nivel" + PlayerPrefs.GetInt ("mmSelecionado")) * 2);
			hpMax = hpMax + (PlayerPrefs.GetInt ("nivel" + PlayerPrefs.GetInt ("mmSelecionado")) * 2);
		}

	}
	
	// Update is called once per frame
	void Update () {

		if (SceneManager.GetActiveScene().name == "arenaInfinity") {
			// Fills the bar by the current/max ratio, e.g. 30 / 60 gives 0.5. If hpMax is 0, the
			// float division gives NaN or infinity instead of throwing.
			vida.fillAmount = hp / hpMax;
		}

		//Atualizar o mineMonster que esta sendo usado
		mineMonster = PlayerPrefs.GetString ("mineMonster" + mm);

		// Runs before atualizarStatus so the type text matches the name read this frame.
		atribuirTipo ();

		// Refreshes the totals each frame; they only feed verificarJogoCorrompido and are never
		// shown directly.
		somarAtributos ();
		// Writes the panel text, but only in estagioPrincipal while the panel is open.
		atualizarStatus ();

		//Treinamento de Atq
		if (treinarAtqAtivo) {
			// Experience grows by 1.2 per second of real frame time, so it does not depend on
			// frame rate. Because of the else-if chain, only the first active flag in the order
			// Atq, Def, SpcAtq, SpcDef, Agi advances, even if several are on.
			expAtualPraUparAtq = expAtualPraUparAtq + (1.2f * Time.deltaTime);
			// Checked once per frame, so at most one level-up happens per frame. Any surplus that
			// still meets the new threshold is handled on the next frame.
			if(expAtualPraUparAtq >= expPraUparAtq)
			{
				// Keeps the surplus instead of resetting to zero. Example: 10.3 against a
				// threshold of 10 leaves 0.3 toward the next level.
				expAtualPraUparAtq = expAtualPraUparAtq - expPraUparAtq;
				// Each level-up raises the threshold by 12%: 10 becomes 11.2, then 12.544. At 1.2
				// per second, that is about 8.3 s, then 9.3 s, then 10.5 s. A threshold of 0 stays
				// 0, so the bonus then rises by one every frame.
				expPraUparAtq = expPraUparAtq + (0.12f * expPraUparAtq);
				// Only the bonus grows; the base atq is untouched, and the panel shows the gain
				// inside the parentheses.
				adicionalAtq++;
			}
		}
		//Treinamento de Def
		else if (treinarDefAtivo) 
		{
			// Reached only when Atq training is off. From here on it follows the same 1.2/s
			// accumulation, carry-over and 12% threshold growth as the Atq branch.
			expAtualPraUparDef = expAtualPraUparDef + (1.2f * Time.deltaTime);
			if(expAtualPraUparDef >= expPraUparDef)
			{
				expAtualPraUparDef = expAtualPraUparDef - expPraUparDef;
				expPraUparDef = expPraUparDef + (0.12f * expPraUparDef);
				adicionalDef++;
			}
		}
		//Treinamento de SpcAtq
		else if (treinarSpcAtqAtivo) 
		{
			expAtualPraUparSpcAtq = expAtualPraUparSpcAtq + (1.2f * Time.deltaTime);
			if(expAtualPraUparSpcAtq >= expPraUparSpcAtq)
			{
				expAtualPraUparSpcAtq = expAtualPraUparSpcAtq - expPraUparSpcAtq;
				expPraUparSpcAtq = expPraUparSpcAtq + (0.12f * expPraUparSpcAtq);
				adicionalSpcAtq++;
			}
		}
		//Treinamento de SpcDef
		else if (treinarSpcDefAtivo) 
		{
			expAtualPraUparSpcDef = expAtualPraUparSpcDef + (1.2f * Time.deltaTime);
			if(expAtualPraUparSpcDef >= expPraUparSpcDef)
			{
				expAtualPraUparSpcDef = expAtualPraUparSpcDef - expPraUparSpcDef;
				expPraUparSpcDef = expPraUparSpcDef + (0.12f * expPraUparSpcDef);
				adicionalSpcDef++;
			}
		}
		//Treinamento de Agi
		else if (treinarAgiAtivo) 
		{
			expAtualPraUparAgi = expAtualPraUparAgi + (1.2f * Time.deltaTime);
			if(expAtualPraUparAgi >= expPraUparAgi)
			{
				expAtualPraUparAgi = expAtualPraUparAgi - expPraUparAgi;
				expPraUparAgi = expPraUparAgi + (0.12f * expPraUparAgi);
				adicionalAgi++;
			}
		}
	}

	//Comandos para acionar programação quando Upar. Esses metódos precisam estar nos scripts de experiencia.cs com todos os parametros setados.
	public void adicionarHpQuandoUpar()
	{
		adicionarHpQuandoUparLevel ();
	}

	/// <summary>
	/// Each call adds 2 to the hp bonus, which flows into somaHp through somarAtributos. Example:
	/// adicionalHp 4 becomes 6.
	/// </summary>
	private void adicionarHpQuandoUparLevel()
	{
		adicionalHp++;
		adicionalHp++;
	}

	/// <summary>
	/// Each stat is shown as "base(+bonus)", plus "(-loss)" when its penalty key holds 1. Hunger
	/// affects atq and agi, sleep affects def and spcDef, and sadness affects spcAtq. With a
	/// penalty, base and bonus are each multiplied by 0.75 and cut to an int. Example: atq 50,
	/// bonus 10, hunger on gives "37(+7)(-15)". Because each part is cut separately, 37 + 7 = 44,
	/// not the 45 that 60 - 15 gives. Without a penalty it shows "50(+10)".
	/// </summary>
	private void atualizarStatus()
	{
		//Atualizar status se a cor do mineMonster for mostrado na tela:
		//MudarCorMM -> Houve uma alteração no status quando o mineMonster muda de cor, ou seja, fica feliz, com fome, com sono ou triste.
		//Se ficar com sono def e spdef caem 25%. Se ficar com fome atq e agi caem 25%. Se ficar triste spcatq cai 25%.
		//em vez de somar, multiplicar por 0.75
		if (SceneManager.GetActiveScene().name == "estagioPrincipal" && painelStatus.activeSelf) 
		{
			// Increases by one on every frame the panel is open.
			controleParaAtualizarStatus++;
			// Any value other than 1, including the 0 that GetInt returns when the key is missing,
			// means no penalty.
			int penalidadeFome = PlayerPrefs.GetInt ("penalidadeFome" + mm);
			int penalidadeSono = PlayerPrefs.GetInt ("penalidadeSono" + mm);
			int penalidadeTriste = PlayerPrefs.GetInt ("penalidadeTriste" + mm);

			//Atualizar Hp
			txtHp.text = hp.ToString()+ "(+" + (GetComponent<moverMiniMonster>().getNivel() * 2).ToString() + ")";			

			//Atualizar Atq
			txtAtq.text = (penalidadeFome == 1 ? ((int)(atq * 0.75)).ToString() : atq.ToString()) + "(+" + (penalidadeFome == 1 ? ((int)(adicionalAtq * 0.75)).ToString() : adicionalAtq.ToString()) + ")" + (penalidadeFome == 1 ? "(-" + ((int)(atq * 0.25 + adicionalAtq * 0.25)).ToString() + ")" : string.Empty);
			//Atualizar Def
			txtDef.text = (penalidadeSono == 1 ? ((int)(def * 0.75)).ToString() : def.ToString()) + "(+" + (penalidadeSono == 1 ? ((int)(adicionalDef * 0.75)).ToString() : adicionalDef.ToString()) + ")" + (penalidadeSono == 1 ? "(-" + ((int)(def * 0.25 + adicionalDef * 0.25)).ToString() + ")" : string.Empty);
			//Atualizar SpcAtq
			txtSpcAtq.text = (penalidadeTriste == 1 ? ((int)(spcAtq * 0.75)).ToString() : spcAtq.ToString()) + "(+" + (penalidadeTriste == 1 ? ((int)(adicionalSpcAtq * 0.75)).ToString() : adicionalSpcAtq.ToString()) + ")" + (penalidadeTriste == 1 ? "(-" + ((int)(spcAtq * 0.25 + adicionalSpcAtq * 0.25)).ToString() + ")" : string.Empty);
			//Atualizar SpcDef
			txtSpcDef.text = (penalidadeSono == 1 ? ((int)(spcDef * 0.75)).ToString() : spcDef.ToString()) + "(+" + (penalidadeSono == 1 ? ((int)(adicionalSpcDef * 0.75)).ToString() : adicionalSpcDef.ToString()) + ")" + (penalidadeSono == 1 ? "(-" + ((int)(spcDef * 0.25 + adicionalSpcDef * 0.25)).ToString() +")" : string.Empty);
			//Atualizar Agi
			txtAgi.text = (penalidadeFome == 1 ? ((int)(agi * 0.75)).ToString() : agi.ToString()) + "(+" + (penalidadeFome == 1 ? ((int)(adicionalAgi * 0.75)).ToString() : adicionalAgi.ToString()) + ")" + (penalidadeFome == 1 ? "(-" + ((int)(agi * 0.25 + adicionalAgi * 0.25)).ToString() + ")" : string.Empty);

			//Atualizar Texto Debaixo do Nome do Mini Monster
			txtInfoMineMonster.text = mineMonster;
			// The slash appears only for two types: "Inseto/Voador" for Butterfree, but just
			// "Planta" for Bulbasaur.
			txtInfoTipo.text = tipo1 + (tipo2 != string.Empty ? "/" : string.Empty) + tipo2;

			//Atualizar a experiencia wue falta para mudar de level em cada atributo
			txtExpAtq.text = ((int)expAtualPraUparAtq).ToString() + "/" + ((int)expPraUparAtq).ToString();
			// Both numbers are cut to ints for display only, e.g. 8.7 of 11.2 shows as "8/11". The
			// stored floats keep their fractions.
			txtExpDef.text = ((int)expAtualPraUparDef).ToString() + "/" + ((int)expPraUparDef).ToString();
			txtExpSpcAtq.text = ((int)expAtualPraUparSpcAtq).ToString() + "/" + ((int)expPraUparSpcAtq).ToString();
			txtExpSpcDef.text = ((int)expAtualPraUparSpcDef).ToString() + "/" + ((int)expPraUparSpcDef).ToString();
			txtExpAgi.text = ((int)expAtualPraUparAgi).ToString() + "/" + ((int)expPraUparAgi).ToString();
		}
	}

	/// <summary>
	/// Fills the six private gain fields from a fixed table keyed by species name. The name is read
	/// fresh from PlayerPrefs, not from the field. A name not in the table leaves the previous
	/// gains in place, or 0 if none was ever set.
	/// </summary>
	private void pegarStatusDeEvolucao()
	{
		// Also updates the mineMonster field. When called from carregarMineMonster, this sets the
		// name before the first Update.
		mineMonster = PlayerPrefs.GetString ("mineMonster" + mm);

		// Example: the Bulbasaur row gives +15 hp, +13 atq, +14 def and +15 to each of the rest
		// when evoluir applies it.
		if (mineMonster == "Bulbasaur") {
			hpGanhaEvoluindo = 15;
			atqGanhaEvoluindo = 13;
			defGanhaEvoluindo = 14;
			spcAtqGanhaEvoluindo = 15;
			spcDefGanhaEvoluindo = 15;
			agiGanhaEvoluindo = 15;
		} else if (mineMonster == "Yvisaur") {
			hpGanhaEvoluindo = 20;
			atqGanhaEvoluindo = 20;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 20;
			spcDefGanhaEvoluindo = 20;
			agiGanhaEvoluindo = 20;
		} else if (mineMonster == "Venosaur") {
			// Rows with all zeros, like this one, make evoluir leave every stat as it is.
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Charmander") {
			hpGanhaEvoluindo = 19;
			atqGanhaEvoluindo = 12;
			defGanhaEvoluindo = 15;
			spcAtqGanhaEvoluindo = 20;
			spcDefGanhaEvoluindo = 15;
			agiGanhaEvoluindo = 15;
		} else if (mineMonster == "Charmeleon") {
			hpGanhaEvoluindo = 20;
			atqGanhaEvoluindo = 20;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 29;
			spcDefGanhaEvoluindo = 20;
			agiGanhaEvoluindo = 20;
		} else if (mineMonster == "Charizard") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Squirtle") {
			hpGanhaEvoluindo = 15;
			atqGanhaEvoluindo = 15;
			defGanhaEvoluindo = 15;
			spcAtqGanhaEvoluindo = 15;
			spcDefGanhaEvoluindo = 16;
			agiGanhaEvoluindo = 15;
		} else if (mineMonster == "Wartotle") {
			hpGanhaEvoluindo = 20;
			atqGanhaEvoluindo = 20;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 20;
			spcDefGanhaEvoluindo = 25;
			agiGanhaEvoluindo = 20;
		} else if (mineMonster == "Blastoise") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Caterpie") {
			hpGanhaEvoluindo = 5;
			// Gains can be negative: evolving from this row lowers atq by 10 and agi by 15, while
			// def rises by 20.
			atqGanhaEvoluindo = -10;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 5;
			spcDefGanhaEvoluindo = 5;
			agiGanhaEvoluindo = -15;
		} else if (mineMonster == "Metapod") {
			hpGanhaEvoluindo = 10;
			atqGanhaEvoluindo = 25;
			defGanhaEvoluindo = -5;
			spcAtqGanhaEvoluindo = 55;
			spcDefGanhaEvoluindo = 55;
			agiGanhaEvoluindo = 40;
		} else if (mineMonster == "Butterfree") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Weedle") {
			hpGanhaEvoluindo = 5;
			atqGanhaEvoluindo = -10;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 5;
			spcDefGanhaEvoluindo = 5;
			agiGanhaEvoluindo = -15;
		} else if (mineMonster == "Kakuna") {
			hpGanhaEvoluindo = 20;
			atqGanhaEvoluindo = 55;
			defGanhaEvoluindo = -10;
			spcAtqGanhaEvoluindo = 20;
			spcDefGanhaEvoluindo = 55;
			agiGanhaEvoluindo = 40;
		} else if (mineMonster == "Beedrill") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Pidgey") {
			hpGanhaEvoluindo = 23;
			atqGanhaEvoluindo = 15;
			defGanhaEvoluindo = 15;
			spcAtqGanhaEvoluindo = 15;
			spcDefGanhaEvoluindo = 15;
			agiGanhaEvoluindo = 15;
		} else if (mineMonster == "Pidgeotto") {
			hpGanhaEvoluindo = 20;
			atqGanhaEvoluindo = 20;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 20;
			spcDefGanhaEvoluindo = 20;
			agiGanhaEvoluindo = 20;
		} else if (mineMonster == "Pidgeot") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Ratata") {
			hpGanhaEvoluindo = 25;
			atqGanhaEvoluindo = 25;
			defGanhaEvoluindo = 25;
			spcAtqGanhaEvoluindo = 25;
			spcDefGanhaEvoluindo = 35;
			agiGanhaEvoluindo = 25;
		} else if (mineMonster == "Raticate") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Gastly") {
			hpGanhaEvoluindo = 15;
			atqGanhaEvoluindo = 15;
			defGanhaEvoluindo = 15;
			spcAtqGanhaEvoluindo = 15;
			spcDefGanhaEvoluindo = 25;
			agiGanhaEvoluindo = 15;
		} else if (mineMonster == "Haunter") {
			hpGanhaEvoluindo = 15;
			atqGanhaEvoluindo = 15;
			defGanhaEvoluindo = 15;
			spcAtqGanhaEvoluindo = 15;
			spcDefGanhaEvoluindo = 20;
			agiGanhaEvoluindo = 15;
		} else if (mineMonster == "Gengar") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Cubone") {
			hpGanhaEvoluindo = 10;
			atqGanhaEvoluindo = 30;
			defGanhaEvoluindo = 15;
			spcAtqGanhaEvoluindo = 10;
			spcDefGanhaEvoluindo = 30;
			agiGanhaEvoluindo = 10;
		} else if (mineMonster == "Marowak") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Kengaskan") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Scyther") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Pinsir") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Tauros") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Omanyte") {
			hpGanhaEvoluindo = 35;
			atqGanhaEvoluindo = 20;
			defGanhaEvoluindo = 25;
			spcAtqGanhaEvoluindo = 25;
			spcDefGanhaEvoluindo = 15;
			agiGanhaEvoluindo = 20;
		} else if (mineMonster == "Omastar") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Kabuto") {
			hpGanhaEvoluindo = 30;
			atqGanhaEvoluindo = 35;
			defGanhaEvoluindo = 25;
			spcAtqGanhaEvoluindo = 10;
			spcDefGanhaEvoluindo = 30;
			agiGanhaEvoluindo = 25;
		} else if (mineMonster == "Kabutops") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Snorlax") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Articuno") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Zapdos") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Moltres") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Dratini") {
			hpGanhaEvoluindo = 20;
			atqGanhaEvoluindo = 20;
			defGanhaEvoluindo = 20;
			spcAtqGanhaEvoluindo = 20;
			spcDefGanhaEvoluindo = 20;
			agiGanhaEvoluindo = 20;
		} else if (mineMonster == "Dragonair") {
			hpGanhaEvoluindo = 30;
			atqGanhaEvoluindo = 50;
			defGanhaEvoluindo = 30;
			spcAtqGanhaEvoluindo = 30;
			spcDefGanhaEvoluindo = 30;
			agiGanhaEvoluindo = 10;
		} else if (mineMonster == "Dragonite") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Mewtwo") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		} else if (mineMonster == "Mew") {
			hpGanhaEvoluindo = 0;
			atqGanhaEvoluindo = 0;
			defGanhaEvoluindo = 0;
			spcAtqGanhaEvoluindo = 0;
			spcDefGanhaEvoluindo = 0;
			agiGanhaEvoluindo = 0;
		}
	}

	//Abrir Painel do Status
	public void abrirStatus()
	{
		// Only acts in estagioPrincipal; in any other scene the call does nothing. It works as a
		// toggle: an open panel is closed, a closed one is opened.
		if (SceneManager.GetActiveScene().name == "estagioPrincipal") {
			//Esconder o painelStatus
			if (painelStatus.activeSelf) {

				//Detectar qual mineMonster deve esconder e esconder
				if (fotoBulbasaur.activeSelf) {
					// The else-if chain turns off only the first active photo it finds. This is
					// enough only while at most one photo is on, which the opening branch keeps by
					// turning on a single one.
					fotoBulbasaur.SetActive(false);
				} else if (fotoYvisaur.activeSelf) {
					fotoYvisaur.SetActive(false);
				} else if (fotoVenosaur.activeSelf) {
					fotoVenosaur.SetActive(false);
				} else if (fotoCharmander.activeSelf) {
					fotoCharmander.SetActive(false);
				} else if (fotoCharmeleon.activeSelf) {
					fotoCharmeleon.SetActive(false);
				} else if (fotoCharizard.activeSelf) {
					fotoCharizard.SetActive(false);
				} else if (fotoSquirtle.activeSelf) {
					fotoSquirtle.SetActive(false);
				} else if (fotoWartotle.activeSelf) {
					fotoWartotle.SetActive(false);
				} else if (fotoBlastoise.activeSelf) {
					fotoBlastoise.SetActive(false);
				} else if (fotoCaterpie.activeSelf) {
					fotoCaterpie.SetActive(false);
				} else if (fotoMetapod.activeSelf) {
					fotoMetapod.SetActive(false);
				} else if (fotoButterfree.activeSelf) {
					fotoButterfree.SetActive(false);
				} else if (fotoWeedle.activeSelf) {
					fotoWeedle.SetActive(false);
				} else if (fotoKakuna.activeSelf) {
					fotoKakuna.SetActive(false);
				} else if (fotoBeedrill.activeSelf) {
					fotoBeedrill.SetActive(false);
				} else if (fotoPidgey.activeSelf) {
					fotoPidgey.SetActive(false);
				} else if (fotoPidgeotto.activeSelf) {
					fotoPidgeotto.SetActive(false);
				} else if (fotoPidgeot.activeSelf) {
					fotoPidgeot.SetActive(false);
				} else if (fotoGastly.activeSelf) {
					fotoGastly.SetActive(false);
				} else if (fotoHaunter.activeSelf) {
					fotoHaunter.SetActive(false);
				} else if (fotoGengar.activeSelf) {
					fotoGengar.SetActive(false);
				} else if (fotoRatata.activeSelf) {
					fotoRatata.SetActive(false);
				} else if (fotoRaticate.activeSelf) {
					fotoRaticate.SetActive(false);
				} else if (fotoCubone.activeSelf) {
					fotoCubone.SetActive(false);
				} else if (fotoMarowak.activeSelf) {
					fotoMarowak.SetActive(false);
				} else if (fotoKengaskan.activeSelf) {
					fotoKengaskan.SetActive(false);
				} else if (fotoScyther.activeSelf) {
					fotoScyther.SetActive(false);
				} else if (fotoPinsir.activeSelf) {
					fotoPinsir.SetActive(false);
				} else if (fotoTauros.activeSelf) {
					fotoTauros.SetActive(false);
				} else if (fotoOmanyte.activeSelf) {
					fotoOmanyte.SetActive(false);
				} else if (fotoOmastar.activeSelf) {
					fotoOmastar.SetActive(false);
				} else if (fotoKabuto.activeSelf) {
					fotoKabuto.SetActive(false);
				} else if (fotoKabutops.activeSelf) {
					fotoKabutops.SetActive(false);
				} else if (fotoSnorlax.activeSelf) {
					fotoSnorlax.SetActive(false);
				} else if (fotoArticuno.activeSelf) {
					fotoArticuno.SetActive(false);
				} else if (fotoZapdos.activeSelf) {
					fotoZapdos.SetActive(false);
				} else if (fotoMoltres.activeSelf) {
					fotoMoltres.SetActive(false);
				} else if (fotoDratini.activeSelf) {
					fotoDratini.SetActive(false);
				} else if (fotoDragonair.activeSelf) {
					fotoDragonair.SetActive(false);
				} else if (fotoDragonite.activeSelf) {
					fotoDragonite.SetActive(false);
				} else if (fotoMewtwo.activeSelf) {
					fotoMewtwo.SetActive(false);
				} else if (fotoMew.activeSelf) {
					fotoMew.SetActive(false);
				}

				// The panel is hidden after its photo, so the next open starts with no photo on.
				painelStatus.SetActive (false);
			} else if (!painelStatus.activeSelf)
			{
				//Fechar os Canvas1, 2 e 3 e depois abrir painelStats
				if (canvasAreas.activeSelf)
				{
					// The areas, training and food menus are closed first, so only the status
					// panel is left visible.
					canvasAreas.SetActive (false);
				}
				if (canvasMenuTreinar.activeSelf)
				{
					canvasMenuTreinar.SetActive (false);
				}
				if (canvasMenuComida.activeSelf)
				{
					canvasMenuComida.SetActive (false);
				}
				// The panel is activated before the photo. Once it is active, atualizarStatus
				// starts filling its labels on the next Update.
				painelStatus.SetActive (true);	

				//Detectar qual mineMonser deve mostrar e mostrar a foto
				if (PlayerPrefs.GetString ("mineMonster" + mm) == "Bulbasaur") {
					// Only the photo whose name matches the stored species is turned on. An
					// unknown name opens the panel with no photo.
					fotoBulbasaur.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Yvisaur") {
					fotoYvisaur.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Venosaur") {
					fotoVenosaur.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Charmander") {
					fotoCharmander.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Charmeleon") {
					fotoCharmeleon.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Charizard") {
					fotoCharizard.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Squirtle") {
					fotoSquirtle.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Wartotle") {
					fotoWartotle.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Blastoise") {
					fotoBlastoise.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Caterpie") {
					fotoCaterpie.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Metapod") {
					fotoMetapod.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Butterfree") {
					fotoButterfree.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Weedle") {
					fotoWeedle.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Kakuna") {
					fotoKakuna.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Beedrill") {
					fotoBeedrill.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Pidgey") {
					fotoPidgey.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Pidgeotto") {
					fotoPidgeotto.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Pidgeot") {
					fotoPidgeot.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Ratata") {
					fotoRatata.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Raticate") {
					fotoRaticate.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Gastly") {
					fotoGastly.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Haunter") {
					fotoHaunter.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Gengar") {
					fotoGengar.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Cubone") {
					fotoCubone.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Marowak") {
					fotoMarowak.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Kengaskan") {
					fotoKengaskan.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Scyther") {
					fotoScyther.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Pinsir") {
					fotoPinsir.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Tauros") {
					fotoTauros.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Omanyte") {
					fotoOmanyte.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Omastar") {
					fotoOmastar.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Kabuto") {
					fotoKabuto.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Kabutops") {
					fotoKabutops.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Snorlax") {
					fotoSnorlax.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Articuno") {
					fotoArticuno.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Zapdos") {
					fotoZapdos.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Moltres") {
					fotoMoltres.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Dratini") {
					fotoDratini.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Dragonair") {
					fotoDragonair.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Dragonite") {
					fotoDragonite.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Mewtwo") {
					fotoMewtwo.SetActive (true);
				} else if (PlayerPrefs.GetString ("mineMonster" + mm) == "Mew") {
					fotoMew.SetActive (true);
				}
				
			}
		}

	}

	//Metodos Criados para conseguir Experiencia (nem todos vão usar mas fica aju <<<Salvar>>>
	//As funções têm que ser .public pra aparecer no inspetor.
	public void pararTodosTreinos()
	{
		// Clears every flag, so Update's training chain stops advancing any experience until one
		// of the ativar methods is called.
		treinarAtqAtivo = false;
		treinarDefAtivo = false;
		treinarSpcAtqAtivo = false;
		treinarSpcDefAtivo = false;
		treinarAgiAtivo = false;
	}
	//Atq
	public void ativarTreinoAtq()
	{
		// Sets the Atq flag without clearing the others. Since Atq comes first in Update's chain,
		// it takes over even if another flag is on.
		if (!treinarAtqAtivo)
		{
			treinarAtqAtivo = true;
		}
	}
	/// <summary>
	/// Clears only Atq. If another flag is still set, the next active stat in Update's order starts
	/// training.
	/// </summary>
	public void desativarTreinoAtq()
	{
		if (treinarAtqAtivo)
		{
			treinarAtqAtivo = false;
		}
	}
	//Def
	public void ativarTreinoDef()
	{
		// Def only trains when Atq is off, because Update checks Atq first.
		if (!treinarDefAtivo)
		{
			treinarDefAtivo = true;
		}
	}
	public void desativarTreinoDef()
	{
		if (treinarDefAtivo)
		{
			treinarDefAtivo = false;
		}
	}
	//Spc Atq
	public void ativarTreinoSpcAtq()
	{
		if (!treinarSpcAtqAtivo)
		{
			treinarSpcAtqAtivo = true;
		}
	}
	public void desativarTreinoSpcAtq()
	{
		if (treinarSpcAtqAtivo)
		{
			treinarSpcAtqAtivo = false;
		}
	}
	//Spc Def
	public void ativarTreinoSpcDef()
	{
		if (!treinarSpcDefAtivo)
		{
			treinarSpcDefAtivo = true;
		}
	}
	public void desativarTreinoSpcDef()
	{
		if (treinarSpcDefAtivo)
		{
			treinarSpcDefAtivo = false;
		}
	}
	//Agi
	public void ativarTreinoAgi()
	{
		if (!treinarAgiAtivo)
		{
			treinarAgiAtivo = true;
		}
	}
	public void desativarTreinoAgi()
	{
		if (treinarAgiAtivo)
		{
			treinarAgiAtivo = false;
		}
	}

	//Salvar Variaveis usadas no script do mineMonster
	public void salvar()
	{
		// Every value is written under its name plus mm, the same keys carregarMineMonster reads.
		// In arenaInfinity, hp and hpMax already include the level bonus added in Start, so saving
		// there stores the raised values.
		PlayerPrefs.SetFloat ("hp" + mm, hp);
		PlayerPrefs.SetFloat ("hpMax" + mm, hpMax);
		PlayerPrefs.SetFloat ("atq" + mm, atq);
		PlayerPrefs.SetFloat ("def" + mm, def);
		PlayerPrefs.SetFloat ("spcAtq" + mm, spcAtq);
		PlayerPrefs.SetFloat ("spcDef" + mm, spcDef);
		PlayerPrefs.SetFloat ("agi" + mm, agi);
		PlayerPrefs.SetFloat ("adicionalHp" + mm, adicionalHp);
		PlayerPrefs.SetFloat ("adicionalAtq" + mm, adicionalAtq);
		PlayerPrefs.SetFloat ("adicionalDef" + mm, adicionalDef);
		PlayerPrefs.SetFloat ("adicionalSpcAtq" + mm, adicionalSpcAtq);
		PlayerPrefs.SetFloat ("adicionalSpcDef" + mm, adicionalSpcDef);
		PlayerPrefs.SetFloat ("adicionalAgi" + mm, adicionalAgi);
		PlayerPrefs.SetFloat ("expAtualPraUparAtq" + mm, expAtualPraUparAtq);
		PlayerPrefs.SetFloat ("expPraUparAtq" + mm, expPraUparAtq);
		PlayerPrefs.SetFloat ("expAtualPraUparDef" + mm, expAtualPraUparDef);
		PlayerPrefs.SetFloat ("expPraUparDef" + mm, expPraUparDef);
		PlayerPrefs.SetFloat ("expAtualPraUparSpcAtq" + mm, expAtualPraUparSpcAtq);
		PlayerPrefs.SetFloat ("expPraUparSpcAtq" + mm, expPraUparSpcAtq);
		PlayerPrefs.SetFloat ("expAtualPraUparSpcDef" + mm, expAtualPraUparSpcDef);
		PlayerPrefs.SetFloat ("expPraUparSpcDef" + mm, expPraUparSpcDef);
		PlayerPrefs.SetFloat ("expAtualPraUparAgi" + mm, expAtualPraUparAgi);
		PlayerPrefs.SetFloat ("expPraUparAgi" + mm, expPraUparAgi);
		// The check runs after every key is written, so the values are already stored when it
		// loads the jogoCorrompido scene.
		verificarJogoCorrompido ();
	}

	//carrega o status de um mineMonster de acordo com o numero do mm
	private void carregarMineMonster()
	{
		// PlayerPrefs.GetFloat returns 0 for a key that does not exist, so an unused slot loads
		// with every stat, bonus and threshold at 0.
		hp = PlayerPrefs.GetFloat ("hp" + mm);
		hpMax = PlayerPrefs.GetFloat ("hpMax" + mm);
		atq = PlayerPrefs.GetFloat ("atq" + mm);
		def = PlayerPrefs.GetFloat ("def" + mm);
		spcAtq = PlayerPrefs.GetFloat ("spcAtq" + mm);
		spcDef = PlayerPrefs.GetFloat ("spcDef" + mm);
		agi = PlayerPrefs.GetFloat ("agi" + mm);
		adicionalHp = PlayerPrefs.GetFloat ("adicionalHp" + mm);
		adicionalAtq = PlayerPrefs.GetFloat ("adicionalAtq" + mm);
		adicionalDef = PlayerPrefs.GetFloat ("adicionalDef" + mm);
		adicionalSpcAtq = PlayerPrefs.GetFloat ("adicionalSpcAtq" + mm);
		adicionalSpcDef = PlayerPrefs.GetFloat ("adicionalSpcDef" + mm);
		adicionalAgi = PlayerPrefs.GetFloat ("adicionalAgi" + mm);
		expPraUparAtq = PlayerPrefs.GetFloat ("expPraUparAtq" + mm);
		expAtualPraUparAtq = PlayerPrefs.GetFloat ("expAtualPraUparAtq" + mm);
		expPraUparDef = PlayerPrefs.GetFloat ("expPraUparDef" + mm);
		expAtualPraUparDef = PlayerPrefs.GetFloat ("expAtualPraUparDef" + mm);
		expPraUparSpcAtq = PlayerPrefs.GetFloat ("expPraUparSpcAtq" + mm);
		expAtualPraUparSpcAtq = PlayerPrefs.GetFloat ("expAtualPraUparSpcAtq" + mm);
		expPraUparSpcDef = PlayerPrefs.GetFloat ("expPraUparSpcDef" + mm);
		expAtualPraUparSpcDef = PlayerPrefs.GetFloat ("expAtualPraUparSpcDef" + mm);
		expPraUparAgi = PlayerPrefs.GetFloat ("expPraUparAgi" + mm);
		expAtualPraUparAgi = PlayerPrefs.GetFloat ("expAtualPraUparAgi" + mm);

		// Loading always starts with training off. Flags are not saved, so they cannot be
		// restored.
		treinarAtqAtivo = false;
		treinarDefAtivo = false;
		treinarSpcAtqAtivo = false;
		treinarSpcDefAtivo = false;
		treinarAgiAtivo = false;

		//Pegar o status de Evolução para deixar de acordo com o mineMonster usado
		pegarStatusDeEvolucao ();
		// At this point the raw stats are freshly loaded, but the soma totals still hold their
		// last computed or serialized values, because only Update refreshes them.
		verificarJogoCorrompido ();
	}

	//Método para ganho de Status quando evolui, o total de status sempre vai aumentar
	public void evoluir()
	{
		// The gains come from the name stored under "mineMonster" + mm at the moment of the call,
		// so whether that key is updated before or after this call decides which row applies.
		pegarStatusDeEvolucao ();

		hp = hp + hpGanhaEvoluindo;
		// hpMax is set to the new hp, not raised by the gain. Example: hp 40 and hpMax 45 with a
		// +15 row give hp 55 and hpMax 55.
		hpMax = hp;
		atq = atq + atqGanhaEvoluindo;
		def = def + defGanhaEvoluindo;
		spcAtq = spcAtq + spcAtqGanhaEvoluindo;
		spcDef = spcDef + spcDefGanhaEvoluindo;
		agi = agi + agiGanhaEvoluindo;

		// The name is read again from the same PlayerPrefs key, so this loads the same row that
		// was just applied.
		pegarStatusDeEvolucao ();
	}

	/// <summary>
	/// Runs every frame from Update. It is split into two if chains, the second starting at Pidgey,
	/// but all names are distinct, so at most one branch sets the types. An unknown name keeps the
	/// types from the last match, or null before any match.
	/// </summary>
	private void atribuirTipo()
	{
		//Tipos
		if (mineMonster == "Bulbasaur") {
			// Type labels are plain strings with no enum behind them. Anything comparing them must
			// use these exact spellings, such as "Agua" or "Dragao".
			tipo1 = "Planta";
			tipo2 = string.Empty;
		} else if (mineMonster == "Yvisaur") {
			tipo1 = "Planta";
			tipo2 = string.Empty;
		} else if (mineMonster == "Venosaur") {
			tipo1 = "Planta";
			tipo2 = string.Empty;
		}  else if (mineMonster == "Charmander") {
			tipo1 = "Fogo";
			tipo2 = string.Empty;
		} else if (mineMonster == "Charmeleon") {
			tipo1 = "Fogo";
			tipo2 = string.Empty;
		} else if (mineMonster == "Charizard") {
			tipo1 = "Fogo";
			tipo2 = string.Empty;
		}  else if (mineMonster == "Squirtle") {
			tipo1 = "Agua";
			tipo2 = string.Empty;
		} else if (mineMonster == "Wartotle") {
			tipo1 = "Agua";
			tipo2 = string.Empty;
		} else if (mineMonster == "Blastoise") {
			tipo1 = "Agua";
			tipo2 = string.Empty;
		}  else if (mineMonster == "Caterpie") {
			tipo1 = "Inseto";
			tipo2 = string.Empty;
		} else if (mineMonster == "Metapod") {
			tipo1 = "Inseto";
			tipo2 = string.Empty;
		} else if (mineMonster == "Butterfree") {
			tipo1 = "Inseto";
			tipo2 = "Voador";
		}  else if (mineMonster == "Weedle") {
			tipo1 = "Inseto";
			tipo2 = "Venenoso";
		} else if (mineMonster == "Kakuna") {
			tipo1 = "Inseto";
			tipo2 = "Venenoso";
		} else if (mineMonster == "Beedrill") {
			tipo1 = "Inseto";
			tipo2 = "Venenoso";
		}  
		// Starts a new chain rather than continuing the one above. Because a name matches at most
		// one branch, this gives the same result as a single chain.
		if (mineMonster == "Pidgey") {
			tipo1 = "Normal";
			tipo2 = "Voador";
		} else if (mineMonster == "Pidgeotto") {
			tipo1 = "Normal";
			tipo2 = "Voador";
		} else if (mineMonster == "Pidgeot") {
			tipo1 = "Normal";
			tipo2 = "Voador";
		}  else if (mineMonster == "Ratata") {
			tipo1 = "Normal";
			tipo2 = string.Empty;
		} else if (mineMonster == "Raticate") {
			tipo1 = "Normal";
			tipo2 = string.Empty;
		} else if (mineMonster == "Gastly") {
			tipo1 = "Fantasma";
			tipo2 = "Venenoso";
		} else if (mineMonster == "Haunter") {
			tipo1 = "Fantasma";
			tipo2 = "Venenoso";
		} else if (mineMonster == "Gengar") {
			tipo1 = "Fantasma";
			tipo2 = "Venenoso";
		} else if (mineMonster == "Cubone") {
			tipo1 = "Terra";
			tipo2 = string.Empty;
		} else if (mineMonster == "Marowak") {
			tipo1 = "Terra";
			tipo2 = string.Empty;
		} else if (mineMonster == "Kengaskan") {
			tipo1 = "Normal";
			tipo2 = string.Empty;
		} else if (mineMonster == "Scyther") {
			tipo1 = "Inseto";
			tipo2 = string.Empty;
		} else if (mineMonster == "Pinsir") {
			tipo1 = "Inseto";
			tipo2 = string.Empty;
		} else if (mineMonster == "Tauros") {
			tipo1 = "Normal";
			tipo2 = string.Empty;
		} else if (mineMonster == "Omanyte") {
			tipo1 = "Pedra";
			tipo2 = "Agua";
		} else if (mineMonster == "Omastar") {
			tipo1 = "Pedra";
			tipo2 = "Agua";
		} else if (mineMonster == "Kabuto") {
			tipo1 = "Pedra";
			tipo2 = "Agua";
		} else if (mineMonster == "Kabutops") {
			tipo1 = "Pedra";
			tipo2 = "Agua";
		} else if (mineMonster == "Snorlax") {
			tipo1 = "Normal";
			tipo2 = string.Empty;
		} else if (mineMonster == "Articuno") {
			tipo1 = "Gelo";
			tipo2 = "Voador";
		} else if (mineMonster == "Zapdos") {
			tipo1 = "Eletrico";
			tipo2 = "Voador";
		} else if (mineMonster == "Moltres") {
			tipo1 = "Fogo";
			tipo2 = "Voador";
		} else if (mineMonster == "Dratini") {
			tipo1 = "Dragao";
			tipo2 = string.Empty;
		} else if (mineMonster == "Dragonair") {
			tipo1 = "Dragao";
			tipo2 = string.Empty;
		} else if (mineMonster == "Dragonite") {
			tipo1 = "Dragao";
			tipo2 = "Voador";
		} else if (mineMonster == "Mewtwo") {
			tipo1 = "Psiquico";
			tipo2 = string.Empty;
		} else if (mineMonster == "Mew") {
			tipo1 = "Psiquico";
			tipo2 = string.Empty;
		}
		//Tipos
	}

	//Somar os valores dos atributos para mostrar na tela os valores totais dos atributos. As variaveis aqui apenas mostram os totais, não muda nada no jogo.
	private void somarAtributos()
	{
		// HP uses hpMax rather than the current hp, so damage taken does not lower the total.
		// Example: hpMax 45 and adicionalHp 4 give somaHp 49.
		somaHp = hpMax + adicionalHp;
		somaAtq = atq + adicionalAtq;
		somaDef = def + adicionalDef;
		somaSpcAtq = spcAtq + adicionalSpcAtq;
		somaSpcDef = spcDef + adicionalSpcDef;
		somaAgi = agi + adicionalAgi;
	}

	/// <summary>
	/// Returns the type from the last atribuirTipo run, so it is null if called before the first
	/// Update.
	/// </summary>
	public string getTipo1()
	{
		return tipo1;
	}
	public string getTipo2()
	{
		return tipo2;
	}

	/// <summary>
	/// Limits are 450 for total hp and 400 for every other total and every raw stat. Example: atq
	/// 390 with adicionalAtq 11 gives somaAtq 401, which triggers the scene change even though atq
	/// alone passes.
	/// </summary>
	private void verificarJogoCorrompido()
	{
		//Se os valores estiverem maior do que o limite, o jogo vai para tela de jogo corrompido
		if (somaHp > 450 || somaAtq > 400 || somaDef > 400 || somaSpcAtq > 400 || somaSpcDef > 400 || somaAgi > 400
			|| atq > 400 || def > 400 || spcAtq > 400 || spcDef > 400 || agi > 400)
		{
			// Changes the whole scene. Code after the call still runs in this frame, because Unity
			// finishes the scene load later.
			SceneManager.LoadScene ("jogoCorrompido");
		}
	}
}
