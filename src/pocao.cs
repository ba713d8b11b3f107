/*
 * Keeps the potion count in the PlayerPrefs key "p" and its label in step. Every change goes
 * through salvarPocao, which writes the count and then reloads it, refreshing the text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class pocao : MonoBehaviour {

	private int qtdPocao;
	private float cronometroSalvar;
	public Text infoQtdPocao;
	private float hp;
	private float hpMax;

	// Use this for initialization
	void Start () {
		carregarPocao();
	}

	void salvarPocao(){
		PlayerPrefs.SetInt("p", qtdPocao);
		carregarPocao();
	}

	public void carregarPocao(){
		qtdPocao = PlayerPrefs.GetInt("p");
		infoQtdPocao.text = ("x " + qtdPocao.ToString());
	}

	public void adicionarQtdPocao(){
		addQtdPocao();
	}

	void addQtdPocao(){
		qtdPocao++;
		salvarPocao();
	}

	public void usarPorcao(){
		//só usa se estiver na batalha!
		if(SceneManager.GetActiveScene().name == "arenaInfinity"){
			hp = GetComponentInChildren<status>().hp;
			hpMax = GetComponentInChildren<status>().hpMax;
			// Healing needs a living monster below max hp and at least one potion. Each use spends
			// one potion and adds 20 hp capped at hpMax: hp 50 of 80 becomes 70, and hp 70 becomes
			// 80.
			if((hp < hpMax) && (qtdPocao > 0) && hp > 0){

				if((hp+20) < hpMax && (qtdPocao > 0)){
					GetComponentInChildren<status>().hp += 20;
					qtdPocao--;
					salvarPocao();
				}else if((hp+20) >= hpMax && (qtdPocao > 0)){
					GetComponentInChildren<status>().hp = GetComponentInChildren<status>().hpMax;
					qtdPocao--;
					salvarPocao();
				}
			
			}
		}
	}

	public void comprarPocao(){
		// Costs 5 diamonds, and the potion is added only when reduzirDiamantes returns true.
		if(GetComponent<diamantes>().reduzirDiamantes(5)){
			
			//para adicionar pocao comprada a db!
			adicionarQtdPocao();
		}
	}
	
}
