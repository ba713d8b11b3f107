using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Toggles between the garden and area menus and the quest or arena panels.
/// </summary>
public class quests : MonoBehaviour {
	
	public GameObject canvasJardim;
	public GameObject canvasQuests;
	public GameObject canvasInfinityArena;
	public GameObject canvasDeComida;
	public GameObject canvasDeTreinar;
	public GameObject canvasDeAreas;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void selecionarMineMonsterArena(){
		
	}
	
	public void abrirCanvasDeQuests(){
		// Each open only works from the area menu, and each close only while its own panel is
		// showing, which keeps a single panel visible.
		if(canvasDeAreas.activeSelf){//Verifica se o canvasDeAreas está ativo
			canvasJardim.SetActive(false); //jardim
			canvasDeAreas.SetActive(false); //canvas de areas
			canvasQuests.SetActive(true); //irão abrir o canvas de quests
		}
	}
	
	public void fecharCavasDeQuests(){
		if(canvasQuests.activeSelf){ //Verifica se o canvasDeQuests está ativo
			canvasJardim.SetActive(true); //jardim
			canvasDeAreas.SetActive(true); //canvas das areas
			canvasQuests.SetActive(false); //Ira fechar o canvas de quests
		}
	}
	
	public void abrirCanvasInfinityArena(){
		if(canvasDeAreas.activeSelf){ //Verifica se o canvas de areas está ativo
			canvasJardim.SetActive(false); //jardim
			canvasDeAreas.SetActive(false); //canvas de areas
			canvasInfinityArena.SetActive(true); //irão abrir o canvas da infinity arena!
		}
	}
	
	public void fecharCanvasInfinityArena(){
		if(canvasInfinityArena.activeSelf){ //Verifica se o canvasInfinityArena está ativo
			canvasJardim.SetActive(true); //jardim
			canvasDeAreas.SetActive(true); //canvas de areas
			canvasInfinityArena.SetActive(false); //Ira fechar o canvas da infinity arena
		}
	}
	
}
