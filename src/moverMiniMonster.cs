/*
 * Runs one virtual pet on screen. It loads the pet's species, needs, level and experience from
 * PlayerPrefs keys that end in the slot number mm, spawns the matching prefab from Resources as a
 * child, and every frame advances sleep, sadness, hunger, experience and a random wander. Public
 * methods start sleeping, playing, feeding and five kinds of training; sleeping, playing and
 * training exclude each other, and they end when a need reaches zero or through stop. Any change
 * to the state flags reaches the visuals only through definirAnimacao, which copies them into
 * Animator booleans. salvar writes state every 10 seconds and salvarEvoluir writes it right after
 * an evolution; the slot 1 instance also switches on the other recruited pets and saves shared
 * resources. Offline time reported by SistemaDeHora becomes experience and need growth for every
 * recruited slot, and PlayerPrefs flags keep that from running again once done.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a status component on the same GameObject. It also needs stamina, diamantes,
/// acessorioDeCaptura, liberarAtaque and SistemaDeHora on this object or a parent; each is looked
/// up with a GetComponent call at the moment it is used.
/// </summary>
public class moverMiniMonster : MonoBehaviour {

	/// <summary>
	/// Slot number, 1 to 6 in the checks below. It is appended to every per-pet PlayerPrefs key
	/// (for example "fome3" for slot 3), so each slot keeps its own saved values. Slot 1 also
	/// restores and reloads the other slots.
	/// </summary>
	public int mm;

	/// <summary>
	/// Species name loaded from and saved to "mineMonster"+mm. carregarMineMonster, evoluir and
	/// perguntarSeQuerEvoluir compare it with exact, case-sensitive strings, so it must match those
	/// spellings.
	/// </summary>
	public string mineMonster;
	//pok atual
	public Animator animeAtivo;
	//anim atual
	public GameObject pkmAtivo;

	/// <summary>
	/// Units per second used only by the moverEsquerda/Direita/Cima/Baixo helpers; the random
	/// wander uses a fixed 0.15 units per second.
	/// </summary>
	public float speed;

	/// <summary>
	/// Sleep need on a 0 to 100 scale, where higher means sleepier. It grows slowly while awake and
	/// drains while dormindo is set.
	/// </summary>
	private float sono;
	public Text txtSono;
	/// <summary>
	/// Cached x and y of this object. carregarMineMonster refreshes them from the transform; the
	/// mover helpers advance them and write them back.
	/// </summary>
	private float posicaoX;
	private float posicaoY;
	/// <summary>
	/// Pose flags copied one to one into Animator booleans of the same name by definirAnimacao.
	/// zerarAnimacao leaves only paradoFrente set.
	/// </summary>
	private bool paradoFrente;
	private bool paradoCostas;
	private bool paradoDireita;
	private bool paradoEsquerda;
	private bool andandoFrente;
	private bool andandoCostas;
	private bool andandoDireita;
	private bool andandoEsquerda;

	/// <summary>
	/// Set by dormir. It is cleared when sono reaches zero or by stop; while it is set, Update
	/// drains sono and shows balaoDormindo.
	/// </summary>
	private bool dormindo;


	/// <summary>
	/// Seconds added up by salvar since its last write. It writes and resets once this reaches 10.
	/// </summary>
	private float cronometroSalvar;

	public GameObject balaoDormindo;
	/// <summary>
	/// Shown by statusNegativo when any need passes 75 while the pet is neither sleeping nor
	/// playing.
	/// </summary>
	public GameObject balaoStatusNegativo;
	//dorme
	//EXPERIENCIA
	private int nivel;
	/// <summary>
	/// Experience toward the next level and the amount that level needs. upar adds to expAtual
	/// every frame and raises expPraUpar by 12 percent per level.
	/// </summary>
	private float expAtual;
	private float expPraUpar;
	public Text txtInfoNivel;
	public Text txtExp;

	//FOMEEEEE
	public GameObject comida;
	/// <summary>
	/// Food objects. Each is shown while its one-second meal runs and hidden by Update when the
	/// meal is applied.
	/// </summary>
	public GameObject cenoura;
	public GameObject carne;
	public GameObject maca;
	public GameObject peixe;
	public GameObject uva;

	/// <summary>
	/// Hunger on a 0 to 100 scale, higher meaning hungrier. It rises by 0.0024 per second, and each
	/// finished meal subtracts a fixed amount, never going below zero.
	/// </summary>
	private float fome;
	//fome
	public Text txtInfoFome;
	/// <summary>
	/// Seconds since the current meal started. Update applies the food once this passes 1 and then
	/// resets it.
	/// </summary>
	private float cronometroComida;
	/// <summary>
	/// At most one of these is true at a time, since each alimentar method requires all five to be
	/// false.
	/// </summary>
	private bool alimentandoCenoura;
	private bool alimentandoCarne;
	private bool alimentandoPeixe;
	private bool alimentandoMaca;
	private bool alimentandoUva;

	//TRISTE
	private float triste;
	/// <summary>
	/// Set by brincar. While it is set, Update drains triste at 1.25 per second and shows ursinho.
	/// </summary>
	private bool brincando = false;
	public Text txtInfoTriste;
	//triste
	public GameObject ursinho;

	//TREINAR
	private bool treinandoAtq= false;
	/// <summary>
	/// Training flags. Each treinar method sets its own flag, and definirAnimacao maps them to the
	/// Animator booleans atq, spcAtq, def, spcDef and agi.
	/// </summary>
	private bool treinandoSpcAtq= false;
	private bool treinandoDef= false;
	private bool treinandoSpcDef= false;
	private bool treinandoAgi= false;
	//NAO DEIXA ANDAR
	private bool sistemaDeAndarAleatorioAtivado = false;

	//sistemaDoRandom
	private bool andarAleatorioAtivo = false;
	/// <summary>
	/// Wait in whole seconds, 1 to 7, before the next walk moves. It starts at zero, so the first
	/// walk moves at once.
	/// </summary>
	private float andarAleatorioTempo;
	/// <summary>
	/// Raised when a walk ends, so Update draws a fresh wait on the next frame.
	/// </summary>
	private bool ativarDefinicaoDeTempo = false;

	/// <summary>
	/// Seconds waited since the last walk ended. Movement runs while this is at or above
	/// andarAleatorioTempo, and arrival resets it to zero.
	/// </summary>
	private float cronometroParaAndarAleatoriamenteDeNovo;
	private int direcao;//1 costas 2 direita 3 frente 4 esquerda
	/// <summary>
	/// Current coordinate on the walking axis (y for directions 1 and 3, x for 2 and 4).
	/// </summary>
	private float posicao;
	/// <summary>
	/// Target on the walking axis, drawn by andarAleatorio within the bounds for the current side
	/// of the area.
	/// </summary>
	private float posicaoDestino;
	//MINI MONSTROS RECRUTADOS
	//2 3 4 5 6
	public GameObject monster2;
	/// <summary>
	/// Objects for recruited slots 2 to 6. Start on slot 1 activates them when their "mm" key is 1,
	/// and the offline catch-up reloads them through carregarMMPublico.
	/// </summary>
	public GameObject monster3;
	public GameObject monster4;
	public GameObject monster5;
	public GameObject monster6;

	//andarAleatoriamente = fazer ele andar pelo cenario

	//PARA DAR EXP CADA VEZ QUE O JOGO RODAR, RESPEITANDO QTOS TEMPO ELE FICOU SEM JOGAR
	private float cronometroParaAdicionarOExpFomeSonoTristeDoTempoAusenteNoJogo;
	/// <summary>
	/// Seconds away from the game as reported by SistemaDeHora, scaled in place into the amount to
	/// add.
	/// </summary>
	private float segundosForaDoJogo;

	//evolui pokemon
	public GameObject perguntarSeVaiPermitirEvoluir;

	/// <summary>
	/// Runs once: slot 1 turns on the other recruited slots, then the wander is enabled and the
	/// saved pet is loaded.
	/// </summary>
	void Start(){

		// Only slot 1 restores the others. Each slot whose "mm" key equals 1 has its object turned
		// on if it is inactive.
		if (mm==1) {
			if (PlayerPrefs.GetInt ("mm2") == 1) {
				if (!monster2.activeSelf) {
					monster2.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt ("mm3") == 1) {
				if (!monster3.activeSelf) {
					monster3.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt ("mm4") == 1) {
				if (!monster4.activeSelf) {
					monster4.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt ("mm5") == 1) {
				if (!monster5.activeSelf) {
					monster5.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt ("mm6") == 1) {
				if (!monster6.activeSelf) {
					monster6.SetActive (true);
				}
			}
		}

		// The wander is switched on before loading; andarAleatorioAtivo set to false below makes
		// the first Update pick a direction.
		sistemaDeAndarAleatorioAtivado = true;
		//carregar monstro
		if (PlayerPrefs.GetInt ("mm1") == 1 && mm == 1 || mm == 2 || mm == 3 || mm == 4 || mm == 5 || mm == 6) {
			carregarMineMonster ();
		}

		//sistemaDeAndarAleatorio
		andarAleatorioAtivo = false;
		//faz ele não andar no principio

		cronometroParaAdicionarOExpFomeSonoTristeDoTempoAusenteNoJogo = 0f;
	}





	/// <summary>
	/// Adds one whole level's requirement to the current experience; upar then raises the level the
	/// next time it runs. The value is written when salvar's 10-second timer is next due.
	/// </summary>
	public void dr(){
		expAtual += expPraUpar;
		salvar ();
	}



	/// <summary>
	/// Per-frame driver, in this order: wander and the one-time offline catch-up, then the save
	/// timer, level and negative-status updates, status texts, sleep, play, hunger and meals.
	/// </summary>
	void Update () {
		// With the same test as Start, slot 1 skips all per-frame work when its "mm1" key is not
		// 1.
		if (PlayerPrefs.GetInt ("mm1") == 1 && mm == 1 || mm == 2 || mm == 3 || mm == 4 || mm == 5 || mm == 6) {

			// The wander, and the catch-up nested inside it, run only while
			// sistemaDeAndarAleatorioAtivado is true. Sleeping, playing and training switch it
			// off.
			if (sistemaDeAndarAleatorioAtivado == true) {
				andarAleatorio ();
				if (ativarDefinicaoDeTempo == true) {
					// The integer overload of Random.Range excludes the upper bound, so the wait
					// is 1 to 7 seconds.
					andarAleatorioTempo = Random.Range (1, 8);
					ativarDefinicaoDeTempo = false;
				}
				cronometroParaAndarAleatoriamenteDeNovo += Time.deltaTime;
				// Once the wait is over, movement runs every frame until andarAleatoriamente sees
				// the target reached and resets this timer.
				if (cronometroParaAndarAleatoriamenteDeNovo >= andarAleatorioTempo) {
					andarAleatoriamente ();
				}
				// The catch-up fires once, 0.75 seconds into the wander. The timer then stays at
				// or above 0.75, so this block is skipped from then on.
				if (cronometroParaAdicionarOExpFomeSonoTristeDoTempoAusenteNoJogo < 0.75f) {
					cronometroParaAdicionarOExpFomeSonoTristeDoTempoAusenteNoJogo += Time.deltaTime;
					if (cronometroParaAdicionarOExpFomeSonoTristeDoTempoAusenteNoJogo >= 0.75f) {
						adicionarExperienciaDoTempoInativo ();
						adicionarFomeTristeSono ();
					}
				}
			}

			// salvar and atualizarMenu run every frame whatever the wander state.
			salvar ();
			atualizarMenu ();
			// Need texts are refreshed only while the status component's panel is open, and are
			// shown as truncated whole percentages.
			if (GetComponent<status> ().painelStatus.activeSelf == true) {
				txtSono.text = ((int)sono).ToString () + "%";
				txtInfoFome.text = ((int)fome).ToString () + "%";
				txtInfoTriste.text = ((int)triste).ToString () + "%";
			}

			//sono
			if (dormindo == true && sono > 0) {
				sono -= 1.25f * Time.deltaTime;
				if (balaoDormindo.activeSelf == false) {
					balaoDormindo.SetActive (true);
				}
				// Waking on its own restores the idle front pose. The wander stays off until stop,
				// ativarSistemaDeAndarAleatorio or setSistemaDeAndarAleatorioAtivado turns it back
				// on.
				if (sono <= 0) {
					sono = 0;
					dormindo = false;
					paradoFrente = true;
					definirAnimacao ();
					balaoDormindo.SetActive (false);
				}
			} else if (sono < 100) {
				sono += 0.0024f * Time.deltaTime;
				if (sono > 100) {
					sono = 100;
				}
			}

			//brincando
			if (brincando == true && triste > 0) {
				triste -= 1.25f * Time.deltaTime;
				if (ursinho.activeSelf == false) {
					ursinho.SetActive (true);
				}
				if (triste <= 0) {
					triste = 0;
					brincando = false;
					ursinho.SetActive (false);
				}
			} else if (triste < 100) {
				triste += 0.0024f * Time.deltaTime;
				if (triste > 100) {
					triste = 100;
				}
			}
			// The increment can take fome slightly past 100 in one frame; the else branch brings
			// it back to 100 on a later frame.
			if (fome < 100) {
				fome += 0.0024f * Time.deltaTime;
			} else if (fome > 100) {
				fome = 100;
			}

			// A meal is applied just over one second after it starts. The reductions are carne 40,
			// peixe 30, maca 20, cenoura 15 and uva 10, floored at zero. For example, fome 55 with
			// carne becomes 15, and fome 25 with carne becomes 0.
			if (alimentandoCarne || alimentandoCenoura || alimentandoPeixe || alimentandoUva || alimentandoMaca) {
				cronometroComida += Time.deltaTime;
				if (cronometroComida > 1) {
					if (alimentandoCarne == true) {
						if (fome > 40) {
							fome -= 40;
						} else if (fome <= 40) {
							fome = 0;
						}
						carne.SetActive (false);
						alimentandoCarne = false;
					} else if (alimentandoPeixe == true) {
						if (fome > 30) {
							fome -= 30;
						} else if (fome <= 30) {
							fome = 0;
						}
						peixe.SetActive (false);
						alimentandoPeixe = false;
					} else if (alimentandoMaca == true) {
						if (fome > 20) {
							fome -= 20;
						} else if (fome <= 20) {
							fome = 0;
						}
						maca.SetActive (false);
						alimentandoMaca = false;
					} else if (alimentandoCenoura == true) {
						if (fome > 15) {
							fome -= 15;
						} else if (fome <= 15) {
							fome = 0;
						}
						cenoura.SetActive (false);
						alimentandoCenoura = false;
					} else if (alimentandoUva == true) {
						if (fome > 10) {
							fome -= 10;
						} else if (fome <= 10) {
							fome = 0;
						}
						uva.SetActive (false);
						alimentandoUva = false;
					}
					cronometroComida = 0;
				}
			}
		}
	}

	/// <summary>
	/// Public entry so another instance can reload this pet from PlayerPrefs, as the offline
	/// catch-up does for slots 2 to 6.
	/// </summary>
	public void carregarMMPublico(){
		carregarMineMonster ();
	}
	/// <summary>
	/// Reads this slot's values from PlayerPrefs, where missing keys return the PlayerPrefs
	/// defaults, and wakes the pet. It creates a model only when none exists yet, so a reload
	/// refreshes the numbers but keeps the current model.
	/// </summary>
	private void carregarMineMonster(){
		
		posicaoX = gameObject.transform.position.x;
		posicaoY = gameObject.transform.position.y;
		dormindo = false;
		// Keys are the value name plus the slot, for example "sono2"; salvar and salvarEvoluir
		// write the same set.
		mineMonster = PlayerPrefs.GetString ("mineMonster"+mm);
		sono = PlayerPrefs.GetFloat ("sono"+mm);
		fome = PlayerPrefs.GetFloat ("fome"+mm);
		triste = PlayerPrefs.GetFloat ("triste"+mm);
		nivel = PlayerPrefs.GetInt ("nivel"+mm);
		expAtual = PlayerPrefs.GetFloat ("expAtual"+mm);
		expPraUpar = PlayerPrefs.GetFloat ("expPraUpar"+mm);

		//carregar pok certo
		if (pkmAtivo == null) {
			if (mineMonster == "Bulbasaur") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/001 - Bulbasaur")) as GameObject;
			} else if (mineMonster == "Yvisaur") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/002 - Yvisaur")) as GameObject;
			} else if (mineMonster == "Venosaur") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/003 - Venosaur")) as GameObject;
			} else if (mineMonster == "Charmander") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/004 - Charmander")) as GameObject;
			} else if (mineMonster == "Charmeleon") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/005 - Charmeleon")) as GameObject;
			} else if (mineMonster == "Charizard") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/006 - Charizard")) as GameObject;
			} else if (mineMonster == "Squirtle") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/007 - Squirtle")) as GameObject;
			} else if (mineMonster == "Wartotle") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/008 - Wartotle")) as GameObject;
			} else if (mineMonster == "Blastoise") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/009 - Blastoise")) as GameObject;
			} else if (mineMonster == "Caterpie") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/010 - Caterpie")) as GameObject;
			} else if (mineMonster == "Metapod") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/011 - Metapod")) as GameObject;
			} else if (mineMonster == "Butterfree") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/012 - Butterfree")) as GameObject;
			} else if (mineMonster == "Weedle") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/013 - Weedle")) as GameObject;
			} else if (mineMonster == "Kakuna") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/014 - Kakuna")) as GameObject;
			} else if (mineMonster == "Beedrill") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/015 - Beedrill")) as GameObject;
			} else if (mineMonster == "Pidgey") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/016 - Pidgey")) as GameObject;
			} else if (mineMonster == "Pidgeotto") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/017 - Pidgeotto")) as GameObject;
			} else if (mineMonster == "Pidgeot") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/018 - Pidgeot")) as GameObject;
			} else if (mineMonster == "Ratata") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/019 - Ratata")) as GameObject;
			} else if (mineMonster == "Raticate") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/020 - Raticate")) as GameObject;
			} else if (mineMonster == "Gastly") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/092 - Gastly")) as GameObject;
			} else if (mineMonster == "Haunter") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/093 - Haunter")) as GameObject;
			} else if (mineMonster == "Gengar") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/094 - Gengar")) as GameObject;
			} else if (mineMonster == "Cubone") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/104 - Cubone")) as GameObject;
			} else if (mineMonster == "Marowak") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/105 - Marowak")) as GameObject;
			} else if (mineMonster == "Kengaskan") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/115 - Kengaskan")) as GameObject;
			} else if (mineMonster == "Scyther") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/123 - Scyther")) as GameObject;
			} else if (mineMonster == "Pinsir") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/127 - Pinsir")) as GameObject;
			} else if (mineMonster == "Tauros") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/128 - Tauros")) as GameObject;
			} else if (mineMonster == "Omanyte") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/138 - Omanyte")) as GameObject;
			} else if (mineMonster == "Omastar") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/139 - Omastar")) as GameObject;
			} else if (mineMonster == "Kabuto") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/140 - Kabuto")) as GameObject;
			} else if (mineMonster == "Kabutops") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/141 - Kabutops")) as GameObject;
			} else if (mineMonster == "Snorlax") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/143 - Snorlax")) as GameObject;
			} else if (mineMonster == "Articuno") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/144 - Articuno")) as GameObject;
			} else if (mineMonster == "Zapdos") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/145 - Zapdos")) as GameObject;
			} else if (mineMonster == "Moltres") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/146 - Moltres")) as GameObject;
			} else if (mineMonster == "Dratini") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/147 - Dratini")) as GameObject;
			} else if (mineMonster == "Dragonair") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/148 - Dragonair")) as GameObject;
			} else if (mineMonster == "Dragonite") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/149 - Dragonite")) as GameObject;
			} else if (mineMonster == "Mewtwo") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/150 - Mewtwo")) as GameObject;
			} else if (mineMonster == "Mew") {
				pkmAtivo = Instantiate (Resources.Load ("Monsters/151 - Mew")) as GameObject;
			} 
		}
		// The Animator is taken from the model only when none is set yet; evoluir assigns it
		// directly after swapping models.
		if (animeAtivo == null) {
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
		}
		// Parenting makes the model follow this object as it moves; z is forced to 0.
		pkmAtivo.transform.SetParent (gameObject.transform);
		pkmAtivo.transform.position = new Vector3 (transform.position.x, transform.position.y, 0);
	}


	//bottom da ideia da animação de andar
	public void dormir(){
		// Ignored while already asleep, playing, training, or when this object is inactive.
		// Sleeping turns the wander off and clears every pose flag, so only the dormindo boolean
		// is sent as true.
		if (dormindo == false && brincando == false && treinandoAtq == false && treinandoSpcAtq == false && treinandoDef == false && treinandoSpcDef == false && treinandoAgi == false && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			dormindo = true;
			paradoFrente = false;
			paradoCostas = false;
			paradoDireita = false;
			paradoEsquerda = false;
			andandoFrente = false;
			andandoCostas = false;
			andandoDireita = false;
			andandoEsquerda = false;
			definirAnimacao ();
		}
	}

	public void brincar(){
		// Same guards as dormir. The pose is reset to idle front, and no Animator boolean marks
		// playing; Update handles ursinho and the sadness drain.
		if (brincando == false && dormindo == false && treinandoAtq == false && treinandoSpcAtq == false && treinandoDef == false && treinandoSpcDef == false && treinandoAgi == false && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			brincando = true;
		}
	}
	/// <summary>
	/// True only when no play, sleep or training flag is set; feeding is not considered.
	/// </summary>
	public bool verificarSeNaoEstaTreinandoDormindoBrincando(){
		if (brincando == false && dormindo == false && treinandoSpcAtq == false && treinandoDef == false && treinandoAtq == false && treinandoSpcDef == false && treinandoAgi == false) {
			return true;
		} else {
			return false;
		}
	}
	/// <summary>
	/// Starts only when not playing, sleeping or in another kind of training, and when stamina on
	/// this object or a parent is above zero. Each start spends 1 stamina, turns on the status
	/// component's matching training and clears the pose so only atq is sent.
	/// </summary>
	public void treinarAtq(){
		if (brincando == false && dormindo == false && treinandoSpcAtq == false && treinandoDef == false && treinandoSpcDef == false && treinandoAgi == false && GetComponentInParent<stamina> ().getStaminaAtual () > 0 && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			treinandoAtq = true;
			GetComponentInParent<stamina> ().perderStaminaTreinando (1);
			gameObject.GetComponent<status> ().ativarTreinoAtq ();
			paradoFrente = false;
			paradoCostas = false;
			paradoDireita = false;
			paradoEsquerda = false;
			andandoFrente = false;
			andandoCostas = false;
			andandoDireita = false;
			andandoEsquerda = false;
			definirAnimacao ();
		}
	}
	/// <summary>
	/// Same pattern as treinarAtq, for spcAtq.
	/// </summary>
	public void treinarSpcAtq(){
		if (brincando == false && dormindo == false && treinandoAtq == false && treinandoDef == false && treinandoSpcDef == false && treinandoAgi == false && GetComponentInParent<stamina> ().getStaminaAtual () > 0 && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			treinandoSpcAtq = true;
			GetComponentInParent<stamina> ().perderStaminaTreinando (1);
			gameObject.GetComponent<status> ().ativarTreinoSpcAtq ();
			paradoFrente = false;
			paradoCostas = false;
			paradoDireita = false;
			paradoEsquerda = false;
			andandoFrente = false;
			andandoCostas = false;
			andandoDireita = false;
			andandoEsquerda = false;
			definirAnimacao ();
		}
	}
	/// <summary>
	/// Same pattern as treinarAtq, for def.
	/// </summary>
	public void treinarDef(){
		if (brincando == false && dormindo == false && treinandoAtq == false && treinandoSpcAtq == false && treinandoSpcDef == false && treinandoAgi == false && GetComponentInParent<stamina> ().getStaminaAtual () > 0 && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			treinandoDef = true;
			GetComponentInParent<stamina> ().perderStaminaTreinando (1);
			gameObject.GetComponent<status> ().ativarTreinoDef ();
			paradoFrente = false;
			paradoCostas = false;
			paradoDireita = false;
			paradoEsquerda = false;
			andandoFrente = false;
			andandoCostas = false;
			andandoDireita = false;
			andandoEsquerda = false;
			definirAnimacao ();
		}
	}
	/// <summary>
	/// Same pattern as treinarAtq, for spcDef.
	/// </summary>
	public void treinarSpcDef(){
		if (brincando == false && dormindo == false && treinandoAtq == false && treinandoSpcAtq == false && treinandoDef == false && treinandoAgi == false && GetComponentInParent<stamina> ().getStaminaAtual () > 0 && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			treinandoSpcDef = true;
			GetComponentInParent<stamina> ().perderStaminaTreinando (1);
			gameObject.GetComponent<status> ().ativarTreinoSpcDef ();
			paradoFrente = false;
			paradoCostas = false;
			paradoDireita = false;
			paradoEsquerda = false;
			andandoFrente = false;
			andandoCostas = false;
			andandoDireita = false;
			andandoEsquerda = false;
			definirAnimacao ();
		}
	}
	/// <summary>
	/// Same pattern as treinarAtq, for agi.
	/// </summary>
	public void treinarAgi(){
		if (brincando == false && dormindo == false && treinandoAtq == false && treinandoSpcAtq == false && treinandoDef == false && treinandoSpcDef == false && GetComponentInParent<stamina> ().getStaminaAtual () > 0 && gameObject.activeSelf) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			treinandoAgi = true;
			GetComponentInParent<stamina> ().perderStaminaTreinando (1);
			gameObject.GetComponent<status> ().ativarTreinoAgi ();
			paradoFrente = false;
			paradoCostas = false;
			paradoDireita = false;
			paradoEsquerda = false;
			andandoFrente = false;
			andandoCostas = false;
			andandoDireita = false;
			andandoEsquerda = false;
			definirAnimacao ();
		}
	}

	/// <summary>
	/// Clears the training flags without touching status or the Animator; the pose changes only
	/// when definirAnimacao is next called.
	/// </summary>
	public void tornarTodosTreinandoFalso(){
		treinandoAtq = false;
		treinandoDef = false;
		treinandoSpcAtq = false;
		treinandoSpcDef = false;
		treinandoAgi = false;
	}
	/// <summary>
	/// Sends every state flag to the current Animator. Its controller must define boolean
	/// parameters with exactly these names.
	/// </summary>
	private void definirAnimacao(){
		animeAtivo.SetBool ("paradoFrente", paradoFrente);
		animeAtivo.SetBool ("paradoCostas", paradoCostas);
		animeAtivo.SetBool ("paradoDireita", paradoDireita);
		animeAtivo.SetBool ("paradoEsquerda", paradoEsquerda);
		animeAtivo.SetBool ("andandoFrente", andandoFrente);
		animeAtivo.SetBool ("andandoCostas", andandoCostas);
		animeAtivo.SetBool ("andandoDireita", andandoDireita);
		animeAtivo.SetBool ("andandoEsquerda", andandoEsquerda);

		animeAtivo.SetBool ("dormindo", dormindo);

		animeAtivo.SetBool ("atq", treinandoAtq);
		animeAtivo.SetBool ("spcAtq", treinandoSpcAtq);
		animeAtivo.SetBool ("def", treinandoDef);
		animeAtivo.SetBool ("spcDef", treinandoSpcDef);
		animeAtivo.SetBool ("agi", treinandoAgi);
	}

	/// <summary>
	/// Each mover helper steps the cached coordinate by speed times frame time and writes it back,
	/// keeping the other axes from the transform.
	/// </summary>
	void moverEsquerda(){
		posicaoX -= speed * Time.deltaTime;
		gameObject.transform.position = new Vector3 (posicaoX,gameObject.transform.position.y,gameObject.transform.position.z);
	}
	void moverDireita() {
		posicaoX += speed * Time.deltaTime;
		gameObject.transform.position = new Vector3 (posicaoX,gameObject.transform.position.y,gameObject.transform.position.z);
	}
	void moverCima() {
		posicaoY += speed * Time.deltaTime;
		gameObject.transform.position = new Vector3 (gameObject.transform.position.x,posicaoY,gameObject.transform.position.z);
	}
	void moverBaixo() {
		posicaoY -= speed * Time.deltaTime;
		gameObject.transform.position = new Vector3 (gameObject.transform.position.x,posicaoY,gameObject.transform.position.z);
	}
	/// <summary>
	/// Ends sleep only if active and hides its balloon, without switching the wander back on.
	/// </summary>
	private void testeDormindo(){
		if (dormindo == true) {
			dormindo = false;
			balaoDormindo.SetActive (false);
		}
	}
	/// <summary>
	/// Ends play only if active and hides ursinho, without switching the wander back on.
	/// </summary>
	private void testeBrincando(){
		if (brincando == true) {
			brincando = false;
			ursinho.SetActive (false);
		}
	}
	private void testeTreinando(){
		// The reset also runs when stamina is at or below zero with no training active. A negative
		// stamina is first set back to zero through the stamina component.
		if (treinandoAtq == true || treinandoSpcAtq == true || treinandoDef == true || treinandoSpcDef == true || treinandoAgi == true || GetComponentInParent<stamina> ().getStaminaAtual () <= 0) {
			if (GetComponentInParent<stamina> ().getStaminaAtual () < 0) {
				GetComponentInParent<stamina> ().zerarStaminaAtual ();
			}
			treinandoAtq = false;
			treinandoSpcAtq = false;
			treinandoDef = false;
			treinandoSpcDef = false;
			treinandoAgi = false;
			paradoFrente = true;
			gameObject.GetComponent<status> ().desativarTreinoAtq ();
			gameObject.GetComponent<status> ().desativarTreinoDef ();
			gameObject.GetComponent<status> ().desativarTreinoSpcAtq ();
			gameObject.GetComponent<status> ().desativarTreinoSpcDef ();
			gameObject.GetComponent<status> ().desativarTreinoAgi ();
			definirAnimacao ();
		}
	}


	/// <summary>
	/// Called every frame, it adds frame time and writes only every 10 seconds, so up to 10 seconds
	/// of changes may not be written yet. The status component saves first; slot 1 also saves
	/// stamina, diamantes and acessorioDeCaptura.
	/// </summary>
	private void salvar(){
		cronometroSalvar += Time.deltaTime;
		if (cronometroSalvar >= 10) {
			cronometroSalvar = 0;
			gameObject.GetComponent<status> ().salvar ();

			PlayerPrefs.SetString ("mineMonster"+mm, mineMonster);
			PlayerPrefs.SetInt ("nivel"+mm, nivel);
			PlayerPrefs.SetFloat ("expAtual"+mm, expAtual);
			PlayerPrefs.SetFloat ("expPraUpar"+mm, expPraUpar);
			PlayerPrefs.SetFloat ("sono"+mm, sono);
			PlayerPrefs.SetFloat ("fome"+mm, fome);
			PlayerPrefs.SetFloat ("triste"+mm, triste);

			if(mm==1){
				GetComponentInParent<stamina> ().salvarStamina ();
				GetComponentInParent<diamantes> ().salvarDiamantes ();
				GetComponentInParent<acessorioDeCaptura> ().salvarAcessoriosDeCaptura ();
			}
		}
	}
	//salvar evoluir
	private void salvarEvoluir(){
		// Writes this slot at once, without the 10-second timer, so the new species is stored
		// immediately. The slot 1 extras saved by salvar are not written here.
		gameObject.GetComponent<status> ().salvar ();

		PlayerPrefs.SetString ("mineMonster"+mm, mineMonster);
		PlayerPrefs.SetInt ("nivel"+mm, nivel);
		PlayerPrefs.SetFloat ("expAtual"+mm, expAtual);
		PlayerPrefs.SetFloat ("expPraUpar"+mm, expPraUpar);
		PlayerPrefs.SetFloat ("sono"+mm, sono);
		PlayerPrefs.SetFloat ("fome"+mm, fome);
		PlayerPrefs.SetFloat ("triste"+mm, triste);
	}


	/// <summary>
	/// Refreshes level and experience texts, truncated to whole numbers, then runs levelling and
	/// the negative-status check.
	/// </summary>
	private void atualizarMenu(){
		txtInfoNivel.text = nivel+"";
		txtExp.text = ((int)expAtual)+" / "+((int)expPraUpar);
		upar ();
		statusNegativo ();
	}
	/// <summary>
	/// Below level 100, experience grows by 0.1 per second. Reaching expPraUpar gains one level,
	/// carries the surplus over and raises the requirement 12 percent: expPraUpar 100 with expAtual
	/// 100.05 gives expAtual 0.05 and expPraUpar 112. At most one level is gained per frame.
	/// </summary>
	void upar(){
		if (nivel < 100) {
			expAtual += 0.10f * Time.deltaTime;
			if (expAtual >= expPraUpar) {
				nivel += 1;
				expAtual -= expPraUpar;
				expPraUpar += 0.12f * expPraUpar;


				// Attacks for the new level are unlocked first; then the evolution prompt opens if
				// the level meets the species' threshold.
				GetComponentInParent<liberarAtaque> ().liberarAtaquePorLevel (mineMonster, nivel,mm);
				perguntarSeQuerEvoluir ();
			}
		}
	}

	//PARA SO AS ANIMACOES DO SISTEMA DE PREVIEW FICAREM CERTAS
	public void usarZerarAnimacao(){
		zerarAnimacao ();
	}
	/// <summary>
	/// Sets the idle front pose and clears walking. Sleep and training flags are left as they are
	/// and still sent to the Animator.
	/// </summary>
	private void zerarAnimacao(){
		paradoFrente = true;
		andandoCostas = false;
		andandoFrente = false;
		andandoDireita = false;
		andandoEsquerda = false;

		paradoCostas = false;
		paradoEsquerda = false;
		paradoDireita = false;
		definirAnimacao ();
	}


	/// <summary>
	/// Public entry for evolution. Below the threshold the species stays, but the model is still
	/// reparented and the slot saved.
	/// </summary>
	public void evoluirOMineMonster(){
		evoluir();
	}
	//EVOLUIR POKEMON
	private void evoluir(){
		//SISTEMA DE EVOLUIR POKEMON, PODE SE REPLICAR PRA OUTRAS LINHAS EVOLUTIVAS
		if (nivel >= 16 && mineMonster == "Bulbasaur") {//bulb


			// Every branch follows this order: remove the model, stop the wander, reset the pose,
			// call status.evoluir, rename, spawn the next prefab, take its Animator, reapply the
			// walk pose, restart the wander and update the nickname. Destroy takes effect at the
			// end of the frame, so zerarAnimacao still reaches the old Animator.
			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			// status.evoluir runs while mineMonster still holds the previous name.
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Yvisaur";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/002 - Yvisaur")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			// Reapplies the last random direction's walking flag to the new Animator before the
			// wander is switched back on.
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			// Passes the previous name, so a nickname still equal to it follows the evolution.
			mudarNick ("Bulbasaur");
		} else if (nivel >= 32 && mineMonster == "Yvisaur") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Venosaur";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/003 - Venosaur")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Yvisaur");
		} else if (nivel >= 16 && mineMonster == "Charmander") {//charm


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Charmeleon";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/005 - Charmeleon")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Charmander");
		} else if (nivel >= 32 && mineMonster == "Charmeleon") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Charizard";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/006 - Charizard")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Charmeleon");
		} else if (nivel >= 16 && mineMonster == "Squirtle") {//squitle


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Wartotle";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/008 - Wartotle")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Squirtle");
		} else if (nivel >= 32 && mineMonster == "Wartotle") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Blastoise";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/009 - Blastoise")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Wartotle");
		} else if (nivel >= 7 && mineMonster == "Caterpie") {//caterpie


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Metapod";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/011 - Metapod")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Caterpie");
		} else if (nivel >= 10 && mineMonster == "Metapod") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Butterfree";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/012 - Butterfree")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Metapod");
		} else if (nivel >= 7 && mineMonster == "Weedle") {//weedle


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Kakuna";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/014 - Kakuna")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Weedle");
		} else if (nivel >= 10 && mineMonster == "Kakuna") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Beedrill";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/015 - Beedrill")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Kakuna");
		} else if (nivel >= 18 && mineMonster == "Pidgey") {//pidgey


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Pidgeotto";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/017 - Pidgeotto")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Pidgey");
		} else if (nivel >= 36 && mineMonster == "Pidgeotto") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Pidgeot";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/018 - Pidgeot")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Pidgeotto");
		} else if (nivel >= 20 && mineMonster == "Ratata") {//Ratata


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Raticate";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/020 - Raticate")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Ratata");
		} else if (nivel >= 25 && mineMonster == "Gastly") {//Gastly


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Haunter";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/093 - Haunter")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Gastly");
		} else if (nivel >= 36 && mineMonster == "Haunter") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Gengar";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/094 - Gengar")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Haunter");
		} else if (nivel >= 28 && mineMonster == "Cubone") {//Cubone


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Marowak";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/105 - Marowak")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Cubone");
		} else if (nivel >= 40 && mineMonster == "Omanyte") {//omanyte


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Omastar";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/139 - Omastar")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Omanyte");
		} else if (nivel >= 40 && mineMonster == "Kabuto") {//kabuto


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Kabutops";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/141 - Kabutops")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Kabuto");
		} else if (nivel >= 30 && mineMonster == "Dratini") {//dratini


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Dragonair";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/148 - Dragonair")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Dratini");
		} else if (nivel >= 55 && mineMonster == "Dragonair") {


			Destroy (pkmAtivo.gameObject);

			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
			gameObject.GetComponent<status> ().evoluir ();
			mineMonster = "Dragonite";
			Destroy (pkmAtivo);
			pkmAtivo = Instantiate (Resources.Load ("Monsters/149 - Dragonite")) as GameObject;
			animeAtivo = pkmAtivo.GetComponent<Animator> ();
			gerarAnimacaoSistemaAleatorio ();
			sistemaDeAndarAleatorioAtivado = true;
			mudarNick ("Dragonair");
		}



		// Runs whether or not a branch matched: the model, new or unchanged, is attached to this
		// object and the slot is saved at once.
		pkmAtivo.transform.SetParent (gameObject.transform);
		pkmAtivo.transform.position = new Vector3 (transform.position.x, transform.position.y, 0);
		salvarEvoluir ();
	}
	/// <summary>
	/// Replaces only a nickname still equal to the old species name, so a custom name is kept. For
	/// example, nick "Charmander" becomes "Charmeleon", while any other nickname stays.
	/// </summary>
	private void mudarNick(string mineAnterior){
		if (mineAnterior == PlayerPrefs.GetString ("nick" + mm)) {
			PlayerPrefs.SetString ("nick" + mm, mineMonster);
		}
	}



	//pergunta quando pode evoluir
	private void perguntarSeQuerEvoluir(){
		// Uses the same level thresholds and names as evoluir, so both tables must change
		// together. It only opens the prompt object and never evolves by itself.
		if (nivel >= 16 && mineMonster == "Bulbasaur") {//bulb
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 32 && mineMonster == "Yvisaur") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 16 && mineMonster == "Charmander") {//charm
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 32 && mineMonster == "Charmeleon") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 16 && mineMonster == "Squirtle") {//squitle
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 32 && mineMonster == "Wartotle") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 7 && mineMonster == "Caterpie") {//caterpie
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 10 && mineMonster == "Metapod") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 7 && mineMonster == "Weedle") {//weedle
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 10 && mineMonster == "Kakuna") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 18 && mineMonster == "Pidgey") {//pidgey
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 36 && mineMonster == "Pidgeotto") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 20 && mineMonster == "Ratata") {//Ratata
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);	
			}
		} else if (nivel >= 25 && mineMonster == "Gastly") {//Gastly
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 36 && mineMonster == "Haunter") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 28 && mineMonster == "Cubone") {//Cubone
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 40 && mineMonster == "Omanyte") {//omanyte
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 40 && mineMonster == "Kabuto") {//kabuto
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 30 && mineMonster == "Dratini") {//dratini
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);
			}
		} else if (nivel >= 55 && mineMonster == "Dragonair") {
			if (perguntarSeVaiPermitirEvoluir.activeSelf == false) {
				perguntarSeVaiPermitirEvoluir.SetActive (true);	
			}
		}
	}

	public void alimentarCenoura(){
		// Starts a meal only when none is running and fome is not exactly zero. The food object
		// appears, and Update applies it after about a second.
		if (alimentandoCenoura == false && alimentandoCarne == false && alimentandoPeixe == false && alimentandoUva == false && alimentandoMaca == false && fome != 0) {
			cenoura.SetActive (true);
			alimentandoCenoura = true;
		}
	}
	public void alimentarCarne(){
		// Same rule as alimentarCenoura, for carne (40 points).
		if (alimentandoCenoura == false && alimentandoCarne == false && alimentandoPeixe == false && alimentandoUva == false && alimentandoMaca == false && fome != 0) {
			carne.SetActive (true);
			alimentandoCarne = true;
		}
	}
	public void alimentarPeixe(){
		// Same rule as alimentarCenoura, for peixe (30 points).
		if (alimentandoCenoura == false && alimentandoCarne == false && alimentandoPeixe == false && alimentandoUva == false && alimentandoMaca == false && fome != 0) {
			peixe.SetActive (true);
			alimentandoPeixe = true;
		}
	}
	public void alimentarUva(){
		// Same rule as alimentarCenoura, for uva (10 points).
		if (alimentandoCenoura == false && alimentandoCarne == false && alimentandoPeixe == false && alimentandoUva == false && alimentandoMaca == false && fome != 0) {
			uva.SetActive (true);
			alimentandoUva = true;
		}
	}
	public void alimentarMaca(){
		// Same rule as alimentarCenoura, for maca (20 points).
		if (alimentandoCenoura == false && alimentandoCarne == false && alimentandoPeixe == false && alimentandoUva == false && alimentandoMaca == false && fome != 0) {
			maca.SetActive (true);
			alimentandoMaca = true;
		}
	}



	//random
	private void gerarAnimacaoSistemaAleatorio(){
		// Sets only the walking flag for direcao and clears paradoFrente; the other walking flags
		// are cleared by zerarAnimacao when a walk ends. With direcao still 0, before any pick, no
		// walking flag is set.
		if (direcao == 1) {
			andandoCostas = true;
			paradoFrente = false;
		} else if (direcao == 2) {
			andandoDireita = true;
			paradoFrente = false;
		} else if (direcao == 3) {
			andandoFrente = true;
			paradoFrente = false;
		} else if (direcao == 4) {
			andandoEsquerda = true;
			paradoFrente = false;
		}
		definirAnimacao ();
	}
	public bool getAndarAleatorioAtivo(){
		return andarAleatorioAtivo;
	}
	/// <summary>
	/// Setting this to false makes the next Update draw a new direction and target.
	/// </summary>
	public void setAndarAleatorioAtivo(bool andarAleatorioAtivo){
		this.andarAleatorioAtivo = andarAleatorioAtivo;
	}
	/// <summary>
	/// Runs every frame but acts only when no walk is pending. It draws a direction, sets its
	/// walking pose and a target on the walking axis, and marks the walk pending.
	/// </summary>
	private void andarAleatorio(){
		if (andarAleatorioAtivo == false) {
			// The integer overload excludes 5, so direcao is 1 to 4.
			direcao = Random.Range (1, 5);//1 costas 2 direita 3 frente 4 esquerda
			gerarAnimacaoSistemaAleatorio ();
			andarAleatorioAtivo = true;
			//ANIMACOES
			if (direcao == 1) {
				// The play area has different bounds on each side of x = 4, so each direction
				// picks its target range by the current x. For direction 4, an x below 4.2 walks
				// toward the left bound.
				if (transform.position.x <= 4) {//costas
					// Moving up: at x ≤ 4 and y = -0.5, the target lies between -0.5 and 0.05. At
					// x exactly 4 this branch wins, because it returns first.
					posicao = transform.position.y;
					posicaoDestino = Random.Range (posicao, 0.05f);
					return;
				}
			}
			if (direcao == 1) {
				if (transform.position.x >= 4) {//costas
					// From x = 4 upward, the upper bound for moving up is 0.1.
					posicao = transform.position.y;
					posicaoDestino = Random.Range (posicao, 0.1f);
					return;
				}
			}
			if (direcao == 2) {
				// Moving right: the target lies between x and 3 left of x = 4, or between x and
				// 8.67 from 4 on.
				if (transform.position.x < 4) {
					posicao = transform.position.x;
					posicaoDestino = Random.Range (posicao, 3f);
					return;
				}
			}
			if (direcao == 2) {
				if (transform.position.x >= 4) {
					posicao = transform.position.x;
					posicaoDestino = Random.Range (posicao, 8.67f);
					return;
				}
			}
			if (direcao == 3) {//frente
				// Moving down: the lower bound is -1.8 up to x = 4 and -1.33 from x = 4.
				if (transform.position.x <= 4) {
					posicao = transform.position.y;
					posicaoDestino = Random.Range (-1.8f, posicao);
					return;
				}
			}
			if (direcao == 3) {//frente
				if (transform.position.x >= 4) {
					posicao = transform.position.y;
					posicaoDestino = Random.Range (-1.33f, posicao);
					return;
				}
			}
			if (direcao == 4) {
				// Moving left: the target lies between -3 and x.
				if (transform.position.x < 4.2f) {
					posicao = transform.position.x;
					posicaoDestino = Random.Range (-3f, posicao);
					return;
				}
			}
			if (direcao == 4) {
				// Moving left from x = 4.2 on: the target lies between 4.2 and x.
				if (transform.position.x >= 4.2f) {
					posicao = transform.position.x;
					posicaoDestino = Random.Range (4.2f, posicao);
				}
			}
		}
	}

	/// <summary>
	/// Steps the walking axis 0.15 units per second toward posicaoDestino and writes it straight
	/// into the transform. On reaching the target, it ends the walk, requests a new wait and
	/// restores the idle front pose. Example: y from -0.5 to a target of 0.0 takes about 3.3
	/// seconds.
	/// </summary>
	private void andarAleatoriamente(){
		gerarAnimacaoSistemaAleatorio ();
		if (direcao == 1 && andarAleatorioAtivo == true) {
			if (posicaoDestino >= posicao && posicaoDestino > posicao) {//costas
				posicao += 0.15f * Time.deltaTime;
			}
			transform.position = new Vector3 (transform.position.x, posicao, transform.position.z);
			// Once the target is reached, ativarDefinicaoDeTempo makes Update draw a new
			// 1-to-7-second wait and the timer restarts from zero.
			if (posicaoDestino <= posicao) {
				andarAleatorioAtivo = false;
				ativarDefinicaoDeTempo = true;
				cronometroParaAndarAleatoriamenteDeNovo = 0;
				zerarAnimacao ();
			}
		} else if (direcao == 2 && andarAleatorioAtivo == true) {//direita
			if (posicaoDestino >= posicao && posicaoDestino > posicao) {
				posicao += 0.15f * Time.deltaTime;
			}
			transform.position = new Vector3 (posicao, transform.position.y, transform.position.z);
			if (posicaoDestino <= posicao) {
				andarAleatorioAtivo = false;
				ativarDefinicaoDeTempo = true;
				cronometroParaAndarAleatoriamenteDeNovo = 0;
				zerarAnimacao ();
			}
		} else if (direcao == 3 && andarAleatorioAtivo == true) {
			// Directions 3 and 4 move toward smaller values, so the step subtracts and the arrival
			// test is reversed.
			if (posicaoDestino < posicao && posicaoDestino < posicao) {//frente
				posicao -= 0.15f * Time.deltaTime;
			}
			transform.position = new Vector3 (transform.position.x, posicao, transform.position.z);
			if (posicaoDestino >= posicao) {
				andarAleatorioAtivo = false;
				ativarDefinicaoDeTempo = true;
				cronometroParaAndarAleatoriamenteDeNovo = 0;
				zerarAnimacao ();
			}
		} else if (direcao == 4 && andarAleatorioAtivo == true) {
			if (posicaoDestino < posicao && posicaoDestino < posicao) {
				posicao -= 0.15f * Time.deltaTime;
			}
			transform.position = new Vector3 (posicao, transform.position.y, transform.position.z);
			if (posicaoDestino >= posicao) {
				andarAleatorioAtivo = false;
				ativarDefinicaoDeTempo = true;
				cronometroParaAndarAleatoriamenteDeNovo = 0;
				zerarAnimacao ();
			}
		}
	}
	//ativa e desativa o andar por aquela direçao aleatoria
	public void ativarSistemaDeAndarAleatorio(){
		// Turning the wander off shows idle front; turning it on reapplies the current direction's
		// walking pose at once.
		if (sistemaDeAndarAleatorioAtivado == true) {
			sistemaDeAndarAleatorioAtivado = false;
			zerarAnimacao ();
		} else {
			sistemaDeAndarAleatorioAtivado = true;
			gerarAnimacaoSistemaAleatorio ();
		}
		//so isso, o sistemaAleatorio funciona no Update
	}
	//STOPAR
	public void stop(){
		// Ends whichever of play, sleep or training is active and turns the wander back on.
		// Training also calls the stamina component with 0. Meals in progress are not affected.
		if(brincando== true){
			testeBrincando();
			sistemaDeAndarAleatorioAtivado = true;
		}
		if (dormindo == true) {
			testeDormindo ();
			sistemaDeAndarAleatorioAtivado = true;
		}
		if(treinandoAtq== true || treinandoDef== true || treinandoSpcAtq== true || treinandoSpcDef== true || treinandoAgi== true){
			testeTreinando ();
			GetComponentInParent<stamina> ().perderStaminaTreinando (0);
			sistemaDeAndarAleatorioAtivado = true;
		}
	}

	private void statusNegativo(){
		// The threshold is 75: above it a need raises flags, below it the flags clear, and exactly
		// 75 changes nothing. The balloon and the "penalidade" key are raised together only when
		// the balloon was hidden and the pet is neither sleeping nor playing.
		if (dormindo == false && brincando == false) {
			if (triste > 75 || sono > 75 || fome > 75) {
				if (balaoStatusNegativo.activeSelf == false) {
					balaoStatusNegativo.SetActive (true);
					PlayerPrefs.SetInt ("penalidade" + mm, 1);
				}
			}
		}
		// && binds tighter than ||: the balloon hides when it is visible and all needs are under
		// 75, or whenever the pet sleeps or plays.
		if (balaoStatusNegativo.activeSelf == true && triste < 75 && sono < 75 && fome < 75 || dormindo == true || brincando == true) {
			balaoStatusNegativo.SetActive (false);
		}
		// The per-need keys "penalidadeTriste", "penalidadeFome" and "penalidadeSono" plus the
		// slot each follow one need. Each is written only when its value would change.
		if (triste > 75 && PlayerPrefs.GetInt("penalidadeTriste"+mm) == 0) {
			PlayerPrefs.SetInt ("penalidadeTriste"+mm, 1);
		}
		if (fome > 75 && PlayerPrefs.GetInt("penalidadeFome"+mm) == 0) {
			PlayerPrefs.SetInt ("penalidadeFome"+mm, 1);
		}
		if (sono > 75 && PlayerPrefs.GetInt("penalidadeSono"+mm) == 0) {
			PlayerPrefs.SetInt ("penalidadeSono"+mm, 1);
		}
		if (triste < 75 && PlayerPrefs.GetInt("penalidadeTriste"+mm) == 1) {
			PlayerPrefs.SetInt ("penalidadeTriste"+mm, 0);
		}
		if (fome < 75 && PlayerPrefs.GetInt("penalidadeFome"+mm) == 1) {
			PlayerPrefs.SetInt ("penalidadeFome"+mm, 0);
		}
		if (sono < 75 && PlayerPrefs.GetInt("penalidadeSono"+mm) == 1) {
			PlayerPrefs.SetInt ("penalidadeSono"+mm, 0);
		}
		// The combined "penalidade" key clears only when all three needs are under 75.
		if (triste < 75 && sono < 75 && fome < 75) {
			PlayerPrefs.SetInt ("penalidade" + mm, 0);
		}
	}

	/// <summary>
	/// Pauses or resumes the wander without the pose changes that ativarSistemaDeAndarAleatorio
	/// makes.
	/// </summary>
	public void setSistemaDeAndarAleatorioAtivado(bool ativar){
		sistemaDeAndarAleatorioAtivado = ativar;
	}

	//GETS E SETS
	public float getFome(){
		return fome;
	}
	/// <summary>
	/// Stores the value as given, with no clamping to 0–100.
	/// </summary>
	public void setFome(float fome){
		this.fome = fome;
	}
	public int getNivel(){
		return nivel;
	}

	/// <summary>
	/// Runs only while the global "jaVerificouXP" key is 0, and this file only ever sets that key
	/// to 1. The first pet to get here applies the catch-up to every recruited slot: offline
	/// seconds times 0.01 go into each slot's saved experience, so 3,600 seconds away gives 36.
	/// </summary>
	private void adicionarExperienciaDoTempoInativo(){
		if (PlayerPrefs.GetInt ("jaVerificouXP") == 0) {
			// salvar here only advances its timer unless a 10-second write is due. The reloads
			// below then read the stored values back into the live pets.
			salvar ();
			segundosForaDoJogo = GetComponentInParent<SistemaDeHora> ().getSegundosForaDoJogo ();
			print ("Segundos fora do jogo = " + segundosForaDoJogo);
			segundosForaDoJogo *= 0.01f;
			// The slot 1 update reloads this instance itself; slots 2 to 6 reload through their
			// own components on monster2 to monster6.
			if (PlayerPrefs.GetInt ("mm1") == 1) {
				PlayerPrefs.SetFloat ("expAtual1", PlayerPrefs.GetFloat ("expAtual1") + segundosForaDoJogo);
				carregarMineMonster ();
			}
			if (PlayerPrefs.GetInt ("mm2") == 1) {
				PlayerPrefs.SetFloat ("expAtual2", PlayerPrefs.GetFloat ("expAtual2") + segundosForaDoJogo);
				monster2.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm3") == 1) {
				PlayerPrefs.SetFloat ("expAtual3", PlayerPrefs.GetFloat ("expAtual3") + segundosForaDoJogo);
				monster3.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm4") == 1) {
				PlayerPrefs.SetFloat ("expAtual4", PlayerPrefs.GetFloat ("expAtual4") + segundosForaDoJogo);
				monster4.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm5") == 1) {
				PlayerPrefs.SetFloat ("expAtual5", PlayerPrefs.GetFloat ("expAtual5") + segundosForaDoJogo);
				monster5.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm6") == 1) {
				PlayerPrefs.SetFloat ("expAtual6", PlayerPrefs.GetFloat ("expAtual6") + segundosForaDoJogo);
				monster6.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			// Set after all slots are updated, so later calls on any instance skip the catch-up.
			PlayerPrefs.SetInt ("jaVerificouXP", 1);
		}
	}
	/// <summary>
	/// Same once-only pattern under "jaVerificouSonoFomeTriste". Offline seconds times 0.0006, a
	/// quarter of the in-game rate of 0.0024, are added to hunger, sleep and sadness of each
	/// recruited slot. For example, 36,000 seconds away adds 21.6 to each.
	/// </summary>
	private void adicionarFomeTristeSono(){
		if (PlayerPrefs.GetInt ("jaVerificouSonoFomeTriste") == 0) {
			salvar ();
			segundosForaDoJogo = GetComponentInParent<SistemaDeHora> ().getSegundosForaDoJogo ();
			print ("Segundos fora do jogo fts = " + segundosForaDoJogo);
			segundosForaDoJogo *= 0.0006f;
			if (PlayerPrefs.GetInt ("mm1") == 1) {
				PlayerPrefs.SetFloat ("fome1", PlayerPrefs.GetFloat ("fome1") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("sono1", PlayerPrefs.GetFloat ("sono1") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("triste1", PlayerPrefs.GetFloat ("triste1") + segundosForaDoJogo);
				// Caps of 100 are applied to the stored values after adding and before the reload
				// reads them.
				if (PlayerPrefs.GetFloat ("triste1") > 100) {
					PlayerPrefs.SetFloat ("triste1", 100);
				}
				if (PlayerPrefs.GetFloat ("sono1") > 100) {
					PlayerPrefs.SetFloat ("sono1", 100);
				}
				if (PlayerPrefs.GetFloat ("fome1") > 100) {
					PlayerPrefs.SetFloat ("fome1", 100);
				}
				carregarMineMonster ();
			}
			if (PlayerPrefs.GetInt ("mm2") == 1) {
				PlayerPrefs.SetFloat ("fome2", PlayerPrefs.GetFloat ("fome2") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("sono2", PlayerPrefs.GetFloat ("sono2") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("triste2", PlayerPrefs.GetFloat ("triste2") + segundosForaDoJogo);
				if (PlayerPrefs.GetFloat ("triste2") > 100) {
					PlayerPrefs.SetFloat ("triste2", 100);
				}
				if (PlayerPrefs.GetFloat ("sono2") > 100) {
					PlayerPrefs.SetFloat ("sono2", 100);
				}
				if (PlayerPrefs.GetFloat ("fome2") > 100) {
					PlayerPrefs.SetFloat ("fome2", 100);
				}
				monster2.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm3") == 1) {
				PlayerPrefs.SetFloat ("fome3", PlayerPrefs.GetFloat ("fome3") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("sono3", PlayerPrefs.GetFloat ("sono3") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("triste3", PlayerPrefs.GetFloat ("triste3") + segundosForaDoJogo);
				if (PlayerPrefs.GetFloat ("triste3") > 100) {
					PlayerPrefs.SetFloat ("triste3", 100);
				}
				if (PlayerPrefs.GetFloat ("sono3") > 100) {
					PlayerPrefs.SetFloat ("sono3", 100);
				}
				if (PlayerPrefs.GetFloat ("fome3") > 100) {
					PlayerPrefs.SetFloat ("fome3", 100);
				}
				monster3.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm4") == 1) {
				PlayerPrefs.SetFloat ("fome4", PlayerPrefs.GetFloat ("fome4") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("sono4", PlayerPrefs.GetFloat ("sono4") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("triste4", PlayerPrefs.GetFloat ("triste4") + segundosForaDoJogo);
				if (PlayerPrefs.GetFloat ("triste4") > 100) {
					PlayerPrefs.SetFloat ("triste4", 100);
				}
				if (PlayerPrefs.GetFloat ("sono4") > 100) {
					PlayerPrefs.SetFloat ("sono4", 100);
				}
				if (PlayerPrefs.GetFloat ("fome4") > 100) {
					PlayerPrefs.SetFloat ("fome4", 100);
				}
				monster4.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm5") == 1) {
				PlayerPrefs.SetFloat ("fome5", PlayerPrefs.GetFloat ("fome5") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("sono5", PlayerPrefs.GetFloat ("sono5") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("triste5", PlayerPrefs.GetFloat ("triste5") + segundosForaDoJogo);
				if (PlayerPrefs.GetFloat ("triste5") > 100) {
					PlayerPrefs.SetFloat ("triste5", 100);
				}
				if (PlayerPrefs.GetFloat ("sono5") > 100) {
					PlayerPrefs.SetFloat ("sono5", 100);
				}
				if (PlayerPrefs.GetFloat ("fome5") > 100) {
					PlayerPrefs.SetFloat ("fome5", 100);
				}
				monster5.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			if (PlayerPrefs.GetInt ("mm6") == 1) {
				PlayerPrefs.SetFloat ("fome6", PlayerPrefs.GetFloat ("fome6") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("sono6", PlayerPrefs.GetFloat ("sono6") + segundosForaDoJogo);
				PlayerPrefs.SetFloat ("triste6", PlayerPrefs.GetFloat ("triste6") + segundosForaDoJogo);
				if (PlayerPrefs.GetFloat ("triste6") > 100) {
					PlayerPrefs.SetFloat ("triste6", 100);
				}
				if (PlayerPrefs.GetFloat ("sono6") > 100) {
					PlayerPrefs.SetFloat ("sono6", 100);
				}
				if (PlayerPrefs.GetFloat ("fome6") > 100) {
					PlayerPrefs.SetFloat ("fome6", 100);
				}
				monster6.GetComponent<moverMiniMonster>().carregarMMPublico();
			}
			// Set after all slots are updated, so later calls skip this catch-up.
			PlayerPrefs.SetInt ("jaVerificouSonoFomeTriste", 1);
		}
	}
}
