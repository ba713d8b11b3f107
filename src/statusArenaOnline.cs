/*
 * Keeps the stats of one saved monster slot, chosen by mm, in step with PlayerPrefs. Start loads
 * the base stats, trained bonuses and experience counters saved under keys that end in the slot
 * number, and salvar writes the same keys back. Each frame Update re-reads the monster's name,
 * derives its types and stat totals, and advances the first training flag that is on. In the
 * estagioPrincipal scene, while the status panel is open, it also rewrites the labels with hunger,
 * sleep and sadness penalties applied. evoluir adds fixed per-species gains looked up by name, and
 * abrirStatus toggles the status panel together with one portrait. Loading and saving both end in
 * a range check that loads the jogoCorrompido scene when any stat passes its cap.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
public class statusArenaOnline : MonoBehaviour {
	#region VARIAVEIS e INSTANCIAS

	/// <summary>
	/// Slot number appended to every PlayerPrefs key, so slot 0 reads "hp0", "atq0" and so on. In
	/// the arenaInfinity and arenaOnline scenes Start overwrites it with the saved selection; in
	/// other scenes the value set on the component is kept.
	/// </summary>
	public int mm;//0 = maior mine 1 = menor mine
	public int penalidade;//valor que mostra se o treinamento esta ativo, caso penalidade == 0 
	//ele realiza o treinamento mat atributos no caso atq, def, satq, sdef, vel
	//penalidadeFome, penalidadeTriste, penalidadeSono servem para mostrar se os mine monsters estao com 75% de 
	//seus atributos, caso eles estejam abaixo de 50, 30 e 30 respectivamente
	public int penalidadeFome;
	public int penalidadeTriste;
	public int penalidadeSono;
	//pega pelo playerprefs o tipo de mine monstros
	public string mineMonster;
	string tipo1;//tipos dos mine monsters
	string tipo2;
	//atributos
	public float hp;
	public float hpMax;
	public float atq;
	public float def;
	public float spcAtq;
	public float spcDef;
	public float agi;
	//adicionais de atributos, sao os atributos ganhos no treino e atribuidos
	//a medida que o monstro tem sua exp para upar aumentada
	public float adicionalHp;
	/// <summary>
	/// Whole-point bonuses added by training level-ups in Update. They are kept apart from the base
	/// stats so the labels can show them as "(+n)" and so that evoluir changes only the base.
	/// </summary>
	public float adicionalAtq;
	public float adicionalDef;
	public float adicionalSpcAtq;
	public float adicionalSpcDef;
	public float adicionalAgi;
	//aumentam a medida que treinam
	public float expAtualPraUparAtq;
	//aumentam a medida que o monstro sobe
	//no caso a expPraUpar eh a exp necessaria para ele evoluir
	public float expPraUparAtq;
	/// <summary>
	/// Each pair holds current progress and its threshold for one trained stat. Both are loaded
	/// from and saved to PlayerPrefs, and the labels show them truncated to whole numbers as
	/// current/threshold.
	/// </summary>
	public float expAtualPraUparDef;
	public float expPraUparDef;
	public float expAtualPraUparSpcAtq;
	public float expPraUparSpcAtq;
	public float expAtualPraUparSpcDef;
	public float expPraUparSpcDef;
	public float expAtualPraUparAgi;
	public float expPraUparAgi;
	//elementos da tela
	public Text txtHp;
	public Text txtAtq;
	public Text txtDef;
	public Text txtSpcAtq;
	public Text txtSpcDef;
	public Text txtAgi;
	public Text txtExpAtq;
	public Text txtExpDef;
	public Text txtExpSpcAtq;
	public Text txtExpSpcDef;
	public Text txtExpAgi;
	public Text txtInfoMineMonster;
	public Text txtInfoTipo;
	//ganhos de atributos com a evolucao
	float hpGanhaEvoluindo;
	float atqGanhaEvoluindo;
	float defGanhaEvoluindo;
	float spcAtqGanhaEvoluindo;
	float spcDefGanhaEvoluindo;
	float agiGanhaEvoluindo;
	//tela do mine monster e botoes de treinamentos e os canvas 
	//do menu de areas, de menu de treinamento e de comida
	public GameObject painelStatus;
	public GameObject canvasMenuTreinar;
	public GameObject canvasMenuComida;
	public GameObject canvasAreas;
	//verifica se o combo de ->treinar ataque e ativo
	bool treinarAtqAtivo;
	/// <summary>
	/// At most one training advances per frame. Update checks these flags in the order atq, def,
	/// spcAtq, spcDef, agi and runs only the first that is set, so turning on a later flag has no
	/// effect while an earlier one is still on.
	/// </summary>
	bool treinarDefAtivo;
	bool treinarSpcAtqAtivo;
	bool treinarSpcDefAtivo;
	bool treinarAgiAtivo;
	//monstros dos treinos
	public GameObject fotoBulbasaur;
	/// <summary>
	/// Portraits that abrirStatus shows one at a time, chosen by the stored name, and hides again
	/// when the panel closes.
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
	public GameObject fotoArticuno;
	public GameObject fotoZapdos;
	public GameObject fotoMoltres;
	public GameObject fotoMewtwo;
	public GameObject fotoMew;
	/// <summary>
	/// Base plus trained bonus for each stat, recomputed every frame by somarAtributos and compared
	/// with the caps in verificarJogoCorrompido. somaHp uses hpMax, not the current hp.
	/// </summary>
	public float somaHp;
	public float somaAtq;
	public float somaDef;
	public float somaSpcAtq;
	public float somaSpcDef;
	public float somaAgi;
	#endregion
	#region METODOS
	/// <summary>
	/// Order matters here: mm must be settled before carregarMineMonster runs, because every key it
	/// reads ends with the slot number. The penalty flags are then read for that same slot.
	/// </summary>
	void Start () 
		{
			if(SceneManager.GetActiveScene().name == "arenaInfinity" || SceneManager.GetActiveScene().name == "arenaOnline")
			{
				// Only the arena scenes take the slot from the saved selection.
				mm = PlayerPrefs.GetInt("mmSelecionado");
			}
			carregarMineMonster();
			//definir a mine monster
			//pega a penalidade do mine monster selecionado
			penalidade = PlayerPrefs.GetInt("penalidade"+mm);
			penalidadeFome = PlayerPrefs.GetInt("penalidadeFome"+mm);
			penalidadeSono = PlayerPrefs.GetInt("penalidadeSono"+mm);
			penalidadeTriste = PlayerPrefs.GetInt("penalidadeTriste"+mm);
		}
	/// <summary>
	/// Name, types and totals are refreshed first each frame, so the label block and the getters
	/// see current values before the training step runs.
	/// </summary>
	void Update () 
		{
			//pega o nome do mine monster selecionado (titular e reserva)
			mineMonster = PlayerPrefs.GetString("mineMonster"+mm).ToLower();
			atribuirTipo();
			
			somarAtributos();
			if(SceneManager.GetActiveScene().name == "estagioPrincipal")
			{
				// Labels are rewritten only while the panel is open. A closed panel keeps whatever
				// text it had.
				if(painelStatus.activeSelf == true)
				{
					// Hp never shows a bonus or a penalty, and adicionalHp is not displayed
					// anywhere.
					txtHp.text = hp + "(+0)";
					// With the hunger flag at 1 the label has three parts: base and bonus, each
					// cut to 75 percent and truncated, then the quarter removed from their sum.
					// For atq 40 and adicionalAtq 10 this gives "30(+7)(-12)", because 7.5 and
					// 12.5 truncate, so the parts need not add up to 50. Without the penalty the
					// raw floats show, as in "40(+10)". The flag is read from PlayerPrefs each
					// frame, not from penalidadeFome.
					txtAtq.text = 
					(PlayerPrefs.GetInt("penalidadeFome"+mm) == 1 ? ((int)(atq * 0.75f)).ToString()  + "(+" + ((int)(adicionalAtq*0.75f)).ToString() + ")": atq + "(+" + adicionalAtq + ")")
					+ (PlayerPrefs.GetInt("penalidadeFome"+mm) == 1 ?  "(-" + ((int)(atq * 0.25f + (adicionalAtq)*0.25f)).ToString() + ")" : string.Empty );

					// The sleep flag applies the same 75/25 split to defence, and below to special
					// defence as well.
					txtDef.text = 
					(PlayerPrefs.GetInt("penalidadeSono"+mm) == 1 ? ((int)(def * 0.75f)).ToString() + "(+" +  ((int)(adicionalDef*0.75f)).ToString() + ")" : def + "(+" + adicionalDef + ")")
					+ (PlayerPrefs.GetInt("penalidadeSono"+mm) == 1 ? "(-" + ((int)(def * 0.25f + (adicionalDef)*0.25f)).ToString() + ")" : string.Empty);

					// The sadness flag affects only special attack.
					txtSpcAtq.text = 
					(PlayerPrefs.GetInt("penalidadeTriste"+mm) == 1 ? ((int)(spcAtq * 0.75f)).ToString() + "(+" + ((int)(adicionalSpcAtq*0.75f)).ToString() + ")" : spcAtq + "(+" + adicionalSpcAtq + ")")
					+ (PlayerPrefs.GetInt("penalidadeTriste"+mm) == 1 ? "(-" + ((int)(spcAtq * 0.25f + (adicionalSpcAtq) *0.25f)).ToString() + ")" : string.Empty);

					txtSpcDef.text = 
					(PlayerPrefs.GetInt("penalidadeSono"+mm) == 1 ? ((int)(spcDef * 0.75f)).ToString() + "(+" + ((int)(adicionalSpcDef*0.75f)) + ")"  : spcDef + "(+" + adicionalSpcDef + ")")
					+ (PlayerPrefs.GetInt("penalidadeSono"+mm) == 1  ? "(-" + ((int)(spcDef * 0.25f + (adicionalSpcDef)*0.25f)).ToString() + ")" : string.Empty);

					// The hunger flag also cuts agility, in the same format as attack.
					txtAgi.text = 
					(PlayerPrefs.GetInt("penalidadeFome"+mm) == 1 ? ((int)(agi*0.75f)).ToString()   + "(+" + ((int)(adicionalAgi*0.75f)) + ")" : agi + "(+" + adicionalAgi + ")")
					+ (PlayerPrefs.GetInt("penalidadeFome"+mm) == 1 ? "(-" + ((int)(agi * 0.25f + (adicionalAgi)*0.25f)).ToString() + ")" : string.Empty); ;
					
					// Experience is shown truncated, so 9.8/10 reads "9/10".
					txtExpAtq.text = ((int)expAtualPraUparAtq) + "/" + ((int)expPraUparAtq);
					txtExpDef.text = ((int)expAtualPraUparDef) + "/" + ((int)expPraUparDef);
					txtExpSpcAtq.text = ((int)expAtualPraUparSpcAtq) + "/" + ((int)expPraUparSpcAtq);
					txtExpSpcDef.text = ((int)expAtualPraUparSpcDef) + "/" + ((int)expPraUparSpcDef);
					txtExpAgi.text = ((int)expAtualPraUparAgi) + "/" + ((int)expPraUparAgi);
					txtInfoMineMonster.text = mineMonster;
					// Joins the two types with a slash only when the second is not empty, giving
					// "Planta" or "Inseto/Voador".
					txtInfoTipo.text = tipo1 +(tipo2 != string.Empty ? "/" : string.Empty) + tipo2;
				}
			}
			//animacoes de treinamento de atributos
			if(treinarAtqAtivo == true)
			{
				// Experience rises by 2 points per second of frame time, whatever the frame rate,
				// so a threshold of 10 takes 5 seconds.
				expAtualPraUparAtq += 2f * Time.deltaTime;

				// At most one level-up happens per frame. The surplus carries into the next level,
				// the threshold grows by 10 percent (10 becomes 11, then 12.1), and the bonus
				// gains one whole point. With a threshold of 0, which GetFloat gives for a missing
				// key, this test holds every frame and the threshold stays 0.
				if(expAtualPraUparAtq >= expPraUparAtq)
				{
					expAtualPraUparAtq = expAtualPraUparAtq - expPraUparAtq;
					expPraUparAtq = expPraUparAtq + (0.1f * expPraUparAtq);
					adicionalAtq += 1;
				}
			}
			else if(treinarDefAtivo == true)
			{
				// The def, spcAtq, spcDef and agi branches repeat the same step. Each runs only
				// when every flag checked before it is off.
				expAtualPraUparDef += 2f * Time.deltaTime;

				if(expAtualPraUparDef >= expPraUparDef)
				{
					expAtualPraUparDef = expAtualPraUparDef - expPraUparDef ;
					expPraUparDef = expPraUparDef + (0.1f *expPraUparDef);
					adicionalDef += 1;
				}
			}
			else if(treinarSpcAtqAtivo == true)
			{
				expAtualPraUparSpcAtq += 2f * Time.deltaTime;

				if(expAtualPraUparSpcAtq >= expPraUparSpcAtq)
				{
					expAtualPraUparSpcAtq = expAtualPraUparSpcAtq - expPraUparSpcAtq ;
					expPraUparSpcAtq = expPraUparSpcAtq + (0.1f * expPraUparSpcAtq);
					adicionalSpcAtq += 1;
				}
			}
			else if(treinarSpcDefAtivo == true)
			{
				expAtualPraUparSpcDef += 2f * Time.deltaTime;

				if(expAtualPraUparSpcDef >= expPraUparSpcDef)
				{
					expAtualPraUparSpcDef = expAtualPraUparSpcDef - expPraUparSpcDef ;
					expPraUparSpcDef = expPraUparSpcDef + (0.1f *expPraUparSpcDef);
					adicionalSpcDef += 1;
				}
			}
			else if(treinarAgiAtivo == true)
			{
				expAtualPraUparAgi += 2f * Time.deltaTime;

				if(expAtualPraUparAgi >= expPraUparAgi)
				{
					expAtualPraUparAgi = expAtualPraUparAgi - expPraUparAgi ;
					expPraUparAgi = expPraUparAgi + (0.1f *expPraUparAgi);
					adicionalAgi += 1;
				}
			}

		}
	//esse metodo serve para atribuir os atributos de um monstro assim que ele 
	//logo apos terminar a animacao de evolucao
	void pegarStatusDeEvolucao()
		{
			// Reads the name from PlayerPrefs itself, lowercased as in Update, so it works when
			// called before Update has run, as it is from carregarMineMonster during Start. Names
			// with no branch here, such as mew or articuno, leave the six gain fields as the
			// previous lookup set them.
			mineMonster = PlayerPrefs.GetString("mineMonster"+mm).ToLower();
			if(mineMonster == "bulbasaur")
			{
				// Gains belong to the form that is evolving, not the one it becomes. A bulbasaur
				// adds 15 hp, so 45 hp becomes 60.
				hpGanhaEvoluindo = 15;
				atqGanhaEvoluindo = 13;
				defGanhaEvoluindo = 14;
				spcAtqGanhaEvoluindo = 15;
				spcDefGanhaEvoluindo = 15;
				agiGanhaEvoluindo = 15;
			}

			else if(mineMonster == "yvisaur")
			{
				hpGanhaEvoluindo = 20;
				atqGanhaEvoluindo = 20;
				defGanhaEvoluindo = 20;
				spcAtqGanhaEvoluindo = 20;
				spcDefGanhaEvoluindo = 20;
				agiGanhaEvoluindo = 20;
			}

			else if(mineMonster == "venosaur")
			{
				// Final forms gain 0 in every stat, so calling evoluir on them changes nothing.
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "charmander")
			{
				hpGanhaEvoluindo = 19;
				atqGanhaEvoluindo = 12;
				defGanhaEvoluindo = 15;
				spcAtqGanhaEvoluindo = 20;
				spcDefGanhaEvoluindo = 15;
				agiGanhaEvoluindo = 15;
			}

			else if(mineMonster == "charmeleon")
			{
				hpGanhaEvoluindo = 20;
				atqGanhaEvoluindo = 20;
				defGanhaEvoluindo = 20;
				spcAtqGanhaEvoluindo = 29;
				spcDefGanhaEvoluindo = 20;
				agiGanhaEvoluindo = 20;
			}

			else if(mineMonster == "charizard")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "squirtle")
			{
				hpGanhaEvoluindo = 15;
				atqGanhaEvoluindo = 15;
				defGanhaEvoluindo = 15;
				spcAtqGanhaEvoluindo = 15;
				spcDefGanhaEvoluindo = 16;
				agiGanhaEvoluindo = 15;
			}

			else if(mineMonster == "wartotle")
			{
				hpGanhaEvoluindo = 20;
				atqGanhaEvoluindo = 20;
				defGanhaEvoluindo = 20;
				spcAtqGanhaEvoluindo = 20;
				spcDefGanhaEvoluindo = 25;
				agiGanhaEvoluindo = 20;
			}

			else if(mineMonster == "blastoise")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "caterpie")
			{
				// Negative gains lower the stat: evolving a caterpie takes 10 from attack and 15
				// from agility.
				hpGanhaEvoluindo = 5;
				atqGanhaEvoluindo = -10;
				defGanhaEvoluindo = 20;
				spcAtqGanhaEvoluindo = 5;
				spcDefGanhaEvoluindo = 5;
				agiGanhaEvoluindo = -15;
			}

			else if(mineMonster == "metapod")
			{
				hpGanhaEvoluindo = 10;
				atqGanhaEvoluindo = 25;
				defGanhaEvoluindo = -5;
				spcAtqGanhaEvoluindo = 55;
				spcDefGanhaEvoluindo = 55;
				agiGanhaEvoluindo = 40;
			}

			else if(mineMonster == "butterfree")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "weedle")
			{
				hpGanhaEvoluindo = 5;
				atqGanhaEvoluindo = -10;
				defGanhaEvoluindo = 20;
				spcAtqGanhaEvoluindo = 5;
				spcDefGanhaEvoluindo = 5;
				agiGanhaEvoluindo = -15;
			}

			else if(mineMonster == "kakuna")
			{
				hpGanhaEvoluindo = 20;
				atqGanhaEvoluindo = 55;
				defGanhaEvoluindo = -10;
				spcAtqGanhaEvoluindo = 20;
				spcDefGanhaEvoluindo = 55;
				agiGanhaEvoluindo = 40;
			}

			else if(mineMonster == "beedrill")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "pidgey")
			{
				hpGanhaEvoluindo = 23;
				atqGanhaEvoluindo = 15;
				defGanhaEvoluindo = 15;
				spcAtqGanhaEvoluindo = 15;
				spcDefGanhaEvoluindo = 15;
				agiGanhaEvoluindo = 15;
			}

			else if(mineMonster == "pidgeotto")
			{
				hpGanhaEvoluindo = 20;
				atqGanhaEvoluindo = 20;
				defGanhaEvoluindo = 20;
				spcAtqGanhaEvoluindo = 20;
				spcDefGanhaEvoluindo = 20;
				agiGanhaEvoluindo = 20;
			}

			else if(mineMonster == "pidgeot")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "ratata")
			{
				hpGanhaEvoluindo = 25;
				atqGanhaEvoluindo = 25;
				defGanhaEvoluindo = 25;
				spcAtqGanhaEvoluindo = 25;
				spcDefGanhaEvoluindo = 35;
				agiGanhaEvoluindo = 25;
			}

			else if(mineMonster == "raticate")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "gastly")
			{
				hpGanhaEvoluindo = 15;
				atqGanhaEvoluindo = 15;
				defGanhaEvoluindo = 15;
				spcAtqGanhaEvoluindo = 15;
				spcDefGanhaEvoluindo = 25;
				agiGanhaEvoluindo = 15;
			}

			else if(mineMonster == "haunter")
			{
				hpGanhaEvoluindo = 15;
				atqGanhaEvoluindo = 15;
				defGanhaEvoluindo = 15;
				spcAtqGanhaEvoluindo = 15;
				spcDefGanhaEvoluindo = 20;
				agiGanhaEvoluindo = 15;
			}

			else if(mineMonster == "gengar")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}

			else if(mineMonster == "cubone")
			{
				hpGanhaEvoluindo = 10;
				atqGanhaEvoluindo = 30;
				defGanhaEvoluindo = 15;
				spcAtqGanhaEvoluindo = 10;
				spcDefGanhaEvoluindo = 30;
				agiGanhaEvoluindo = 10;
			}

			else if(mineMonster == "marowak")
			{
				hpGanhaEvoluindo = 0;
				atqGanhaEvoluindo = 0;
				defGanhaEvoluindo = 0;
				spcAtqGanhaEvoluindo = 0;
				spcDefGanhaEvoluindo = 0;
				agiGanhaEvoluindo = 0;
			}
		}
	//metodo para abrir o menu de status com a seta de "status" a esquerda          
	public void abrirStatus()
		{
			// Works only in estagioPrincipal, as a toggle. An open panel is closed along with its
			// portrait. A closed panel is opened after the three other canvases are hidden, so
			// these menus never overlap.
			if(SceneManager.GetActiveScene().name == "estagioPrincipal")
			{

				if(painelStatus.activeSelf == true)
				{
					// Bulbasaur is checked on its own. The else-if chain after it hides only the
					// first active portrait it finds among the rest, which is enough while only
					// one portrait is shown at a time.
					if(fotoBulbasaur.activeSelf == true)
					{
						fotoBulbasaur.SetActive(false);
					}
					if(fotoYvisaur.activeSelf == true)
					{
						fotoYvisaur.SetActive(false);
					}
					else if(fotoVenosaur.activeSelf == true)
					{
						fotoVenosaur.SetActive(false);
					}
					else if(fotoCharmander.activeSelf == true)
					{
						fotoCharmander.SetActive(false);
					}
					else if(fotoCharmeleon.activeSelf == true)
					{
						fotoCharmeleon.SetActive(false);
					}
					else if(fotoCharizard.activeSelf == true)
					{
						fotoCharizard.SetActive(false);
					}
					else if(fotoSquirtle.activeSelf == true)
					{
						fotoSquirtle.SetActive(false);
					}
					else if(fotoWartotle.activeSelf == true)
					{
						fotoWartotle.SetActive(false);
					}
					else if(fotoBlastoise.activeSelf == true)
					{
						fotoBlastoise.SetActive(false);
					}
					else if(fotoCaterpie.activeSelf == true)
					{
						fotoCaterpie.SetActive(false);
					}
					else if(fotoMetapod.activeSelf == true)
					{
						fotoMetapod.SetActive(false);
					}
					else if(fotoButterfree.activeSelf == true)
					{
						fotoButterfree.SetActive(false);
					}
					else if(fotoWeedle.activeSelf == true)
					{
						fotoWeedle.SetActive(false);
					}
					else if(fotoKakuna.activeSelf == true)
					{
						fotoKakuna.SetActive(false);
					}
					else if(fotoBeedrill.activeSelf == true)
					{
						fotoBeedrill.SetActive(false);
					}
					else if(fotoPidgey.activeSelf == true)
					{
						fotoPidgey.SetActive(false);
					}
					else if(fotoPidgeotto.activeSelf == true)
					{
						fotoPidgeotto.SetActive(false);
					}
					else if(fotoPidgeot.activeSelf == true)
					{
						fotoPidgeot.SetActive(false);
					}
					else if(fotoGastly.activeSelf == true)
					{
						fotoGastly.SetActive(false);
					}
					else if(fotoHaunter.activeSelf == true)
					{
						fotoHaunter.SetActive(false);
					}
					else if(fotoGengar.activeSelf == true)
					{
						fotoGengar.SetActive(false);
					}
					else if(fotoRatata.activeSelf == true)
					{
						fotoRatata.SetActive(false);
					}
					else if(fotoRaticate.activeSelf == true)
					{
						fotoRaticate.SetActive(false);
					}
					else if(fotoCubone.activeSelf == true)
					{
						fotoCubone.SetActive(false);
					}
					else if(fotoMarowak.activeSelf == true)
					{
						fotoMarowak.SetActive(false);
					}
					else if(fotoArticuno.activeSelf == true)
					{
						fotoArticuno.SetActive(false);
					}
					else if(fotoZapdos.activeSelf == true)
					{
						fotoZapdos.SetActive(false);
					}
					else if(fotoMoltres.activeSelf == true)
					{
						fotoMoltres.SetActive(false);
					}
					else if(fotoMewtwo.activeSelf == true)
					{
						fotoMewtwo.SetActive(false);
					}
					else if(fotoMew.activeSelf == true)
					{
						fotoMew.SetActive(false);
					}
					// The panel closes whether or not a portrait was found to hide.
					painelStatus.SetActive(false);
				}

				else if(painelStatus.activeSelf == false)
				{
					if(canvasAreas.activeSelf == true)
					{
						canvasAreas.SetActive(false);
					}
					if(canvasMenuTreinar.activeSelf == true)
					{
						canvasMenuTreinar.SetActive(false);
					}
					if(canvasMenuComida.activeSelf == true)
					{
						canvasMenuComida.SetActive(false);
					}
					painelStatus.SetActive(true);
					// Compares the saved name as stored, without the lowercasing Update applies,
					// so only lowercase names match. A name with no portrait here leaves the panel
					// open with no picture.
					if(PlayerPrefs.GetString("mineMonster"+mm) == "bulbasaur")
					{
						fotoBulbasaur.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "yvisaur")
					{
						fotoYvisaur.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "venosaur")
					{
						fotoVenosaur.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "charmander")
					{
						fotoCharmander.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "charmeleon")
					{
						fotoCharmeleon.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "charizard")
					{
						fotoCharizard.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "squirtle")
					{
						fotoSquirtle.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "wartotle")
					{
						fotoWartotle.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "blastoise")
					{
						fotoBlastoise.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "caterpie")
					{
						fotoCaterpie.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "metapod")
					{
						fotoMetapod.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "butterfree")
					{
						fotoButterfree.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "weedle")
					{
						fotoWeedle.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "kakuna")
					{
						fotoKakuna.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "beedrill")
					{
						fotoBeedrill.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "pidgey")
					{
						fotoPidgey.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "pidgeotto")
					{
						fotoPidgeotto.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "pidgeot")
					{
						fotoPidgeot.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "ratata")
					{
						fotoRatata.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "raticate")
					{
						fotoRaticate.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "gastly")
					{
						fotoGastly.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "haunter")
					{
						fotoHaunter.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "gengar")
					{
						fotoGengar.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "cubone")
					{
						fotoCubone.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "marowak")
					{
						fotoMarowak.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "articuno")
					{
						fotoArticuno.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "zapdos")
					{
						fotoZapdos.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "moltres")
					{
						fotoMoltres.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "mewtwo")
					{
						fotoMewtwo.SetActive(true);
					}

					else if(PlayerPrefs.GetString("mineMonster"+mm) == "mew")
					{
						fotoMew.SetActive(true);
					}
				}
			}
		}

	/// <summary>
	/// Clears all five flags at once. Experience already gained stays in the fields until salvar
	/// writes it.
	/// </summary>
	public void pararTodosTreinos()
		{
			treinarAtqAtivo = false;
			treinarDefAtivo = false;
			treinarSpcAtqAtivo = false;
			treinarSpcDefAtivo = false;
			treinarAgiAtivo = false;
		}
	#region ATIVADORES DOS TREINOS
	/// <summary>
	/// Each activator sets only its own flag and leaves the others as they are, so the priority
	/// order in Update decides which training advances. Switching to a training later in that order
	/// needs pararTodosTreinos, or the matching desativar call, first.
	/// </summary>
	public void ativarTreinoAtq()
		{
			if(treinarAtqAtivo == false)
			treinarAtqAtivo = true;	
		}
	//metodo para desativar o treino de atq
	public void desativarTreinoAtq()
		{
			if(treinarAtqAtivo == true)
			treinarAtqAtivo = false;
		}
	public void ativarTreinoDef()
		{
			if(treinarDefAtivo == false)
			treinarDefAtivo = true;
		}
	public void desativarTreinoDef()
		{
			if(treinarDefAtivo == true)
			treinarDefAtivo = false;
		}
	public void ativarTreinoSpcAtq()
		{
			if(treinarSpcAtqAtivo == false)
			treinarSpcAtqAtivo = true;
		}
	public void desativarTreinoSpcAtq()
		{
			if(treinarSpcAtqAtivo == true)
			treinarSpcAtqAtivo = false;
		}
	public void ativarTreinoSpcDef()
		{
			if(treinarSpcDefAtivo == false)
			treinarSpcDefAtivo = true;
		}
	public void desativarTreinoSpcDef()
		{
			if(treinarSpcDefAtivo == true)
			treinarSpcDefAtivo = false;
		}
	public void ativarTreinoAgi()
		{
			if(treinarAgiAtivo == false)
			treinarAgiAtivo = true;
		}
	public void desativarTreinoAgi()
		{
			if(treinarAgiAtivo == true)
			treinarAgiAtivo = false;
		}
	#endregion
	//metodo salvar
	public void salvar() 
		{
			// Writes every loaded field back under the same keys carregarMineMonster reads, each
			// suffixed with mm. The soma totals and the penalty flags are not stored here.
			PlayerPrefs.SetFloat("hp"+mm,hp);
			PlayerPrefs.SetFloat("hpMax"+mm,hpMax);
			PlayerPrefs.SetFloat("atq"+mm,atq);
			PlayerPrefs.SetFloat("def"+mm,def);
			PlayerPrefs.SetFloat("spcAtq"+mm,spcAtq);
			PlayerPrefs.SetFloat("spcDef"+mm,spcDef);
			PlayerPrefs.SetFloat("agi"+mm,agi);
			PlayerPrefs.SetFloat("adicionalHp"+mm,adicionalHp);
			PlayerPrefs.SetFloat("adicionalAtq"+mm,adicionalAtq);
			PlayerPrefs.SetFloat("adicionalDef"+mm,adicionalDef);
			PlayerPrefs.SetFloat("adicionalSpcAtq"+mm,adicionalSpcAtq);
			PlayerPrefs.SetFloat("adicionalSpcDef"+mm,adicionalSpcDef);
			PlayerPrefs.SetFloat("adicionalAgi"+mm,adicionalAgi);
			PlayerPrefs.SetFloat("expAtualPraUparAtq"+mm,expAtualPraUparAtq);
			PlayerPrefs.SetFloat("expPraUparAtq"+mm,expPraUparAtq);
			PlayerPrefs.SetFloat("expAtualPraUparDef"+mm,expAtualPraUparDef);
			PlayerPrefs.SetFloat("expPraUparDef"+mm,expPraUparDef);
			PlayerPrefs.SetFloat("expAtualPraUparSpcAtq"+mm,expAtualPraUparSpcAtq);
			PlayerPrefs.SetFloat("expPraUparSpcAtq"+mm,expPraUparSpcAtq);
			PlayerPrefs.SetFloat("expAtualPraUparSpcDef"+mm,expAtualPraUparSpcDef);
			PlayerPrefs.SetFloat("expPraUparSpcDef"+mm,expPraUparSpcDef);
			PlayerPrefs.SetFloat("expAtualPraUparAgi"+mm,expAtualPraUparAgi);
			PlayerPrefs.SetFloat("expPraUparAgi"+mm,expPraUparAgi);
			// The range check runs after the write, so any value over a cap is already saved when
			// the jogoCorrompido scene loads.
			verificarJogoCorrompido();
		}

	//metodo para carregar os pontos do mine monster
	void carregarMineMonster()
		{
			// GetFloat returns 0 for any key never saved, so a fresh slot loads with every stat,
			// bonus and threshold at 0.
			hp = PlayerPrefs.GetFloat("hp"+mm);
			hpMax = PlayerPrefs.GetFloat("hpMax"+mm);
			atq = PlayerPrefs.GetFloat("atq"+mm);
			def = PlayerPrefs.GetFloat("def"+mm);
			spcAtq = PlayerPrefs.GetFloat("spcAtq"+mm);
			spcDef = PlayerPrefs.GetFloat("spcDef"+mm);
			agi = PlayerPrefs.GetFloat("agi"+mm);
			adicionalHp = PlayerPrefs.GetFloat("adicionalHp"+mm);
			adicionalAtq = PlayerPrefs.GetFloat("adicionalAtq"+mm);
			adicionalDef = PlayerPrefs.GetFloat("adicionalDef"+mm);
			adicionalSpcAtq = PlayerPrefs.GetFloat("adicionalSpcAtq"+mm);
			adicionalSpcDef = PlayerPrefs.GetFloat("adicionalSpcDef"+mm);
			adicionalAgi = PlayerPrefs.GetFloat("adicionalAgi"+mm);
			expPraUparAtq = PlayerPrefs.GetFloat("expPraUparAtq"+mm);
			expAtualPraUparAtq = PlayerPrefs.GetFloat("expAtualPraUparAtq"+mm);
			expPraUparDef = PlayerPrefs.GetFloat("expPraUparDef"+mm);
			expAtualPraUparDef = PlayerPrefs.GetFloat("expAtualPraUparDef"+mm);
			expPraUparSpcAtq = PlayerPrefs.GetFloat("expPraUparSpcAtq"+mm);
			expAtualPraUparSpcAtq = PlayerPrefs.GetFloat("expAtualPraUparSpcAtq"+mm);
			expPraUparSpcDef = PlayerPrefs.GetFloat("expPraUparSpcDef"+mm);
			expAtualPraUparSpcDef = PlayerPrefs.GetFloat("expAtualPraUparSpcDef"+mm);
			expPraUparAgi = PlayerPrefs.GetFloat("expPraUparAgi"+mm);
			expAtualPraUparAgi = PlayerPrefs.GetFloat("expAtualPraUparAgi"+mm);

			//desativarAnimacoes
			treinarAtqAtivo = false;
			treinarDefAtivo = false;
			treinarSpcAtqAtivo = false;
			treinarSpcDefAtivo = false;
			treinarAgiAtivo = false;
			// Fills the gain fields for the loaded name, so they are set before evoluir is first
			// called.
			pegarStatusDeEvolucao();
			verificarJogoCorrompido();
		}
	//metodo para aumentar os atributos do mine monster quando ele evolui
	public void evoluir()
		{
			// Looks up gains by the name currently saved in PlayerPrefs, so it must run while that
			// name is still the pre-evolution form. A charmander adds 12 attack, so 52 becomes 64.
			// Only the base stats change: bonuses and experience are left as they are, and nothing
			// is saved until salvar runs.
			pegarStatusDeEvolucao();
			hp = hp + hpGanhaEvoluindo;
			// hpMax is raised by the same gain, so missing hp before evolving does not lower it.
			hpMax = hpMax + hpGanhaEvoluindo;
			atq = atq + atqGanhaEvoluindo;
			def = def + defGanhaEvoluindo;
			spcAtq = spcAtq + spcAtqGanhaEvoluindo;
			spcDef = spcDef + spcDefGanhaEvoluindo;
			agi = agi + agiGanhaEvoluindo;
			pegarStatusDeEvolucao();
		}
		//metodo para atribuir os tipos dos mine monsters
	void atribuirTipo()
		{
			// Maps the lowercase name to one or two type labels. Unlisted names leave tipo1 and
			// tipo2 as they were, which is null before any match.
			if(mineMonster == "bulbasaur")
			{
				tipo1 = "Planta";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "yvisaur")
			{
				tipo1 = "Planta";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "venosaur")
			{
				tipo1 = "Planta";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "charmander")
			{
				tipo1 = "Fogo";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "charmeleon")
			{
				tipo1 = "Fogo";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "charizard")
			{
				tipo1 = "Fogo";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "squirtle")
			{
				tipo1 = "Agua";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "wartotle")
			{
				tipo1 = "Agua";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "blastoise")
			{
				tipo1 = "Agua";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "caterpie")
			{
				tipo1 = "Inseto";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "metapod")
			{
				tipo1 = "Inseto";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "butterfree")
			{
				tipo1 = "Inseto";
				tipo2 = "Voador";
			}

			else if(mineMonster == "weedle")
			{
				tipo1 = "Inseto";
				tipo2 = "Venenoso";
			}

			else if(mineMonster == "kakuna")
			{
				tipo1 = "Inseto";
				tipo2 = "Venenoso";
			}

			else if(mineMonster == "beedrill")
			{
				tipo1 = "Inseto";
				tipo2 = "Venenoso";
			}

			// A new if starts a second chain here, so it is still evaluated for names from the
			// first group but matches none of them. The result is the same as one long chain.
			if(mineMonster == "pidgey")
			{
				tipo1 = "Normal";
				tipo2 = "Voador";
			}

			else if(mineMonster == "pidgeotto")
			{
				tipo1 = "Normal";
				tipo2 = "Voador";
			}

			else if(mineMonster == "pidgeot")
			{
				tipo1 = "Normal";
				tipo2 = "Voador";
			}

			else if(mineMonster == "ratata")
			{
				tipo1 = "Normal";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "raticate")
			{
				tipo1 = "Normal";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "gastly")
			{
				tipo1 = "Fantasma";
				tipo2 = "Venenoso";
			}

			else if(mineMonster == "haunter")
			{
				tipo1 = "Fantasma";
				tipo2 = "Venenoso";
			}

			else if(mineMonster == "gengar")
			{
				tipo1 = "Fantasma";
				tipo2 = "Venenoso";
			}

			else if(mineMonster == "cubone")
			{
				tipo1 = "Terra";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "marowak")
			{
				tipo1 = "Terra";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "kengaskan")
			{
				// Some names here have no stat gains or portrait in this class; only their types
				// are defined.
				tipo1 = "Normal";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "scyther")
			{
				tipo1 = "Inseto";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "pinsir")
			{
				tipo1 = "Inseto";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "tauros")
			{
				tipo1 = "Normal";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "omanyte")
			{
				tipo1 = "Pedra";
				tipo2 = "Agua";
			}

			else if(mineMonster == "omastar")
			{
				tipo1 = "Pedra";
				tipo2 = "Agua";
			}

			else if(mineMonster == "kabuto")
			{
				tipo1 = "Pedra";
				tipo2 = "Agua";
			}

			else if(mineMonster == "kabutops")
			{
				tipo1 = "Pedra";
				tipo2 = "Agua";
			}

			else if(mineMonster == "snorlax")
			{
				tipo1 = "Normal";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "articuno")
			{
				tipo1 = "Gelo";
				tipo2 = "Voador";
			}

			else if(mineMonster == "zapdos")
			{
				tipo1 = "Eletrico";
				tipo2 = "Voador";
			}

			else if(mineMonster == "moltres")
			{
				tipo1 = "Fogo";
				tipo2 = "Voador";
			}

			else if(mineMonster == "dratini")
			{
				tipo1 = "Dragao";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "dragonair")
			{
				tipo1 = "Dragao";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "dragonite")
			{
				tipo1 = "Dragao";
				tipo2 = "Voador";
			}

			else if(mineMonster == "mewtwo")
			{
				tipo1 = "Psiquico";
				tipo2 = string.Empty;
			}

			else if(mineMonster == "mew")
			{
				tipo1 = "Psiquico";
				tipo2 = string.Empty;
			}
		}

	void somarAtributos()
		{
			// The hp total uses hpMax, so damage taken does not change somaHp.
			somaHp = hpMax + adicionalHp;
			somaAtq = atq + adicionalAtq;
			somaDef = def + adicionalDef;
			somaSpcAtq = spcAtq + adicionalSpcAtq;
			somaSpcDef = spcDef + adicionalSpcDef;
			somaAgi = agi + adicionalAgi;
		}

	/// <summary>
	/// Both getters return the types as atribuirTipo last set them in Update, which is null before
	/// the first frame has run.
	/// </summary>
	public string getTipo1()
		{
			return tipo1;
		}
	public string getTipo2()
		{
			return tipo2;
		}
	void verificarJogoCorrompido()
	{
		// The caps are 300 for the hp total and 400 for every other total and base stat. For
		// example, atq 380 plus adicionalAtq 25 gives somaAtq 405 and triggers the jump, even
		// though atq alone is under its cap.
		if(somaHp > 300 || somaAtq > 400 || somaDef > 400 || somaSpcAtq > 400 || somaSpcDef > 400 || somaAgi > 400||
			atq > 400 || def > 400 || spcAtq > 400 || spcDef > 400 || agi > 400)
		{
			// Switches scenes without changing or clearing the values saved in PlayerPrefs.
			SceneManager.LoadScene("jogoCorrompido");
		}
	}
	#endregion
}
