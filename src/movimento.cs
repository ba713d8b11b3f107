/*
 * Moves the player's active monster in the infinity arena. Each frame it slides the monster
 * sideways toward the enemy and picks a walking, standing or dead state. It then copies that state
 * into Animator bools and checks hit points to flag death. Start must run first: it reads the
 * selected slot from PlayerPrefs, loads that slot's monster name and binds animeAtivo to the
 * matching Animator through carregarAnimacao. The morto flag is shared: matarMineMonster sets it
 * from the status component's hp, the movement method reads it, and definirAnimacao rewrites it.
 */
using UnityEngine;

public class movimento : MonoBehaviour {

	/// <summary>
	/// Slot number of the selected monster, read from "mmSelecionado" (0 when the key is absent).
	/// It picks which "mineMonster"+slot key names the monster; for example, slot 3 reads
	/// "mineMonster3".
	/// </summary>
	private int mm;
	public float speed;
	private float posicaoX;
	private float posicaoY;
	private string mineMonster;
	public GameObject mineMonsterAtivo;

	//estado da animação!
	private bool paradoDireita;
	private bool paradoEsquerda;
	private bool andandoDireita;
	private bool andandoEsquerda;
	private bool atq;
	private bool def;
	private bool spcAtq;
	private bool esquiva;
	//pokémons!
	public Animator animeAtivo;
	public Animator animeBulbasaur;
	public Animator animeYvisaur;
	public Animator animeVenosaur;
	public Animator animeCharmander;
	public Animator animeCharmeleon;
	public Animator animeCharizard;
	public Animator animeSquirtle;
	public Animator animeWartotle;
	public Animator animeBlastoise;
	public Animator animeCaterpie;
	public Animator animeMetapod;
	public Animator animeButterfree;
	public Animator animeWeedle;
	public Animator animeKakuna;
	public Animator animeBeedrill;
	public Animator animePidgey;
	public Animator animePidgeotto;
	public Animator animePidgeot;
	public Animator animeRatata;
	public Animator animeRaticate;
	public Animator animeGastly;
	public Animator animeHaunter;
	public Animator animeGengar;
	public Animator animeCubone;
	public Animator animeMarowak;
	public Animator animeKengaskan;
	public Animator animeScyther;
	public Animator animePinsir;
	public Animator animeTauros;
	public Animator animeOmanyte;
	public Animator animeOmastar;
	public Animator animeKabuto;
	public Animator animeKabutops;
	public Animator animeSnorlax;
	public Animator animeArticuno;
	public Animator animeZapdos;
	public Animator animeMoltres;
	public Animator animeDratini;
	public Animator animeDragonair;
	public Animator animeDragonite;
	public Animator animeMewtwo;
	public Animator animeMew;

	public GameObject enemy;
	/// <summary>
	/// Signed X gap, own X minus enemy X, so a negative value means the enemy is to the right.
	/// </summary>
	public float distancia;
	/// <summary>
	/// Name of the last state sent to definirAnimacao; the movement method compares it to turn a
	/// walking state into the matching standing one.
	/// </summary>
	public string animacaoDefinida;
	/// <summary>
	/// Becomes true once hp reaches zero, but definirAnimacao clears it whenever a standing or
	/// walking state is sent.
	/// </summary>
	public bool morto;

	// Use this for initialization
	void Start () {
		mm = PlayerPrefs.GetInt("mmSelecionado");
		morto = false;
		//pega a posição X do mineMonster ativo (mineMonster inicial)
		posicaoX = mineMonsterAtivo.gameObject.transform.position.x;
		posicaoY = mineMonsterAtivo.gameObject.transform.position.y;
		// Must run before carregarAnimacao, which matches this name exactly against its literals.
		mineMonster = PlayerPrefs.GetString("mineMonster"+mm);
		//iguala a animação ativa para uma animação especifica do mineMonster ativo
		carregarAnimacao();
	}
	
	// Update is called once per frame
	void Update () {
		//movimento que segue o inimigo
		moverMineMonsterArenaInfinity();
		//mata o mineMonster quando ele perde toda a vida!
		matarMineMonster();
	}

	/// <summary>
	/// Moves only along X by speed * Time.deltaTime; for example, speed 2 at 0.02 s per frame moves
	/// 0.04 units, and Y and Z are kept from the current transform. The enemy is whatever active
	/// object FindWithTag returns for "enemy", with no distance check. When none exists, nothing
	/// moves or changes.
	/// </summary>
	public void moverMineMonsterArenaInfinity(){

			//define a posição X atual do mineMonster mais proxímo
			posicaoX = mineMonsterAtivo.gameObject.transform.position.x;
			//pega o mineMonster inimigo mais proxímo!
			enemy = GameObject.FindWithTag("enemy");

			if(!(morto)){

				if(enemy != null){
					// Chasing needs the enemy's moverInimigoAleatorio to report alive and this
					// object's batalhaInfinityArena to report no collision. Otherwise the else
					// branches below settle a walking animation into standing.
					if(enemy.GetComponent<moverInimigoAleatorio>().vivo && !(GetComponent<batalhaInfinityArena>().getColidiu())){
						//estabelecendo a distancia entre o mineMonster ativo e o mineMonster inimigo pela posição X!
						distancia = (posicaoX - enemy.transform.position.x);

						//irá se movimentar para o mineMonster inimigo
						if(distancia < 0.5f && distancia < -0.1f){
							//ANDANDO PARA DIREITA!
							posicaoX += speed * Time.deltaTime;
							mineMonsterAtivo.transform.position = new Vector3(posicaoX, mineMonsterAtivo.transform.position.y, mineMonsterAtivo.transform.position.z);
							//muda animação para andandoDireita!
							animacaoDefinida = "andandoDireita";
							definirAnimacao(animacaoDefinida);

						}else if(distancia > -0.5f && distancia > 0.1f){
							//ANDANDO PARA ESQUERDA!
							posicaoX -= speed * Time.deltaTime;
							mineMonsterAtivo.transform.position = new Vector3(posicaoX, mineMonsterAtivo.transform.position.y, mineMonsterAtivo.transform.position.z);
							//muda animação para andandoEsquerda!
							animacaoDefinida = "andandoEsquerda";
							definirAnimacao(animacaoDefinida);

						}

					}else if(animacaoDefinida == "andandoEsquerda"){
						//voltando a animação para paradoEsquerda!
						animacaoDefinida = "paradoEsquerda";
						definirAnimacao(animacaoDefinida);
					}else if(animacaoDefinida == "andandoDireita"){
						//voltando a animação para paradoDireita!
						animacaoDefinida = "paradoDireita";
						definirAnimacao(animacaoDefinida);
					}
				}

			}else if(morto == true){
				animacaoDefinida = "morto";
				definirAnimacao(animacaoDefinida);

			}

	}

	/// <summary>
	/// A name other than the five handled leaves the flags as they were but still re-sends them.
	/// The four standing and walking names also set morto back to false, so if hp is still at or
	/// below zero, matarMineMonster sets it true again on the next frame.
	/// </summary>
	public void definirAnimacao(string animacao){
		if(animacao == "paradoDireita"){
			paradoDireita = true;
			paradoEsquerda = false;
			andandoDireita = false;
			andandoEsquerda = false;
			morto = false;

		}else if(animacao == "paradoEsquerda"){
			paradoDireita = false;
			paradoEsquerda = true;
			andandoDireita = false;
			andandoEsquerda = false;
			morto = false;

		}else if(animacao == "andandoDireita"){
			paradoDireita = false;
			paradoEsquerda = false;
			andandoDireita = true;
			andandoEsquerda = false;
			morto = false;

		}else if(animacao == "andandoEsquerda"){
			paradoDireita = false;
			paradoEsquerda = false;
			andandoDireita = false;
			andandoEsquerda = true;
			morto = false;

		}else if(animacao == "morto"){
			paradoDireita = false;
			paradoEsquerda = false;
			andandoDireita = false;
			andandoEsquerda = false;
			morto = true;

		}

		//define animação
		animeAtivo.SetBool("paradoDireita", paradoDireita);
		animeAtivo.SetBool("paradoEsquerda", paradoEsquerda);
		animeAtivo.SetBool("andandoDireita", andandoDireita);
		animeAtivo.SetBool("andandoEsquerda", andandoEsquerda);
		animeAtivo.SetBool("dormindo", morto);

	}




	/// <summary>
	/// Maps the saved monster name to its Animator by exact, case-sensitive string comparison. An
	/// unmatched or empty name leaves animeAtivo as it was assigned in the Inspector.
	/// </summary>
	private void carregarAnimacao(){

		if(mineMonster == "Bulbasaur"){
			animeAtivo = animeBulbasaur;
		}else if(mineMonster == "Yvisaur"){
			animeAtivo = animeYvisaur;
		}else if(mineMonster == "Venosaur"){
			animeAtivo = animeVenosaur;
		}else if(mineMonster == "Charmander"){
			animeAtivo = animeCharmander;
		}else if(mineMonster == "Charmeleon"){
			animeAtivo = animeCharmeleon;
		}else if(mineMonster == "Charizard"){
			animeAtivo = animeCharizard;
		}else if(mineMonster == "Squirtle"){
			animeAtivo = animeSquirtle;
		}else if(mineMonster == "Wartotle"){
			animeAtivo = animeWartotle;
		}else if(mineMonster == "Blastoise"){
			animeAtivo = animeBlastoise;
		}else if(mineMonster == "Caterpie"){
			animeAtivo = animeCaterpie;
		}else if(mineMonster == "Metapod"){
			animeAtivo = animeMetapod;
		}else if(mineMonster == "Butterfree"){
			animeAtivo = animeButterfree;
		}else if(mineMonster == "Weedle"){
			animeAtivo = animeWeedle;
		}else if(mineMonster == "Kakuna"){
			animeAtivo = animeKakuna;
		}else if(mineMonster == "Beedrill"){
			animeAtivo = animeBeedrill;
		}else if(mineMonster == "Pidgey"){
			animeAtivo = animePidgey;
		}else if(mineMonster == "Pidgeotto"){
			animeAtivo = animePidgeotto;
		}else if(mineMonster == "Pidgeot"){
			animeAtivo = animePidgeot;
		}else if(mineMonster == "Ratata"){
			animeAtivo = animeRatata;
		}else if(mineMonster == "Raticate"){
			animeAtivo = animeRaticate;
		}else if(mineMonster == "Gastly"){
			animeAtivo = animeGastly;
		}else if(mineMonster == "Haunter"){
			animeAtivo = animeHaunter;
		}else if(mineMonster == "Gengar"){
			animeAtivo = animeGengar;
		}else if(mineMonster == "Cubone"){
			animeAtivo = animeCubone;
		}else if(mineMonster == "Marowak"){
			animeAtivo = animeMarowak;
		}else if(mineMonster == "Kengaskan"){
			animeAtivo = animeKengaskan;
		}else if(mineMonster == "Scyther"){
			animeAtivo = animeScyther;
		}else if(mineMonster == "Pinsir"){
			animeAtivo = animePinsir;
		}else if(mineMonster == "Tauros"){
			animeAtivo = animeTauros;
		}else if(mineMonster == "Omanyte"){
			animeAtivo = animeOmanyte;
		}else if(mineMonster == "Omastar"){
			animeAtivo = animeOmastar;
		}else if(mineMonster == "Kabuto"){
			animeAtivo = animeKabuto;
		}else if(mineMonster == "Kabutops"){
			animeAtivo = animeKabutops;
		}else if(mineMonster == "Snorlax"){
			animeAtivo = animeSnorlax;
		}else if(mineMonster == "Articuno"){
			animeAtivo = animeArticuno;
		}else if(mineMonster == "Zapdos"){
			animeAtivo = animeZapdos;
		}else if(mineMonster == "Moltres"){
			animeAtivo = animeMoltres;
		}else if(mineMonster == "Dratini"){
			animeAtivo = animeDratini;
		}else if(mineMonster == "Dragonair"){
			animeAtivo = animeDragonair;
		}else if(mineMonster == "Dragonite"){
			animeAtivo = animeDragonite;
		}else if(mineMonster == "Mewtwo"){
			animeAtivo = animeMewtwo;
		}else if(mineMonster == "Mew"){
			animeAtivo = animeMew;
		}

	}

	/// <summary>
	/// Only ever sets morto to true; it is cleared in definirAnimacao. mineMonsterAtivo must carry
	/// a status component.
	/// </summary>
	private void matarMineMonster(){
		if(mineMonsterAtivo.GetComponent<status>().hp <= 0){
			morto = true;
		}
	}
}
