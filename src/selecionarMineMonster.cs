/*
 * Public setters that store the chosen slot, 1 to 6, under "mmSelecionado". movimento and
 * penalidade read that key to find the selected monster's saved data.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class selecionarMineMonster : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void selecionarMineMonster1(){
		PlayerPrefs.SetInt("mmSelecionado", 1);
	}

	public void selecionarMineMonster2(){
		PlayerPrefs.SetInt("mmSelecionado", 2);
	}

	public void selecionarMineMonster3(){
		PlayerPrefs.SetInt("mmSelecionado", 3);
	}

	public void selecionarMineMonster4(){
		PlayerPrefs.SetInt("mmSelecionado", 4);
	}

	public void selecionarMineMonster5(){
		PlayerPrefs.SetInt("mmSelecionado", 5);
	}

	public void selecionarMineMonster6(){
		PlayerPrefs.SetInt("mmSelecionado", 6);
	}

}
