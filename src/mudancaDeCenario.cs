/*
 * Scene-change methods. Each arena entry loads arenaInfinity only when the stamina component above
 * the player accepts the given multiplier, while leaving the arena first stores the run's rewards.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mudancaDeCenario : MonoBehaviour {

	public GameObject player;

	// Use this for initialization
	void Start () {
	
		// The methods below reach stamina and recompensa through the player found here, so it must
		// be set before any of them run.
		player = GameObject.FindWithTag("player");

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void mudarEstagioPrincipal(){
		// The multiplier is reset to 0 before returning to the main stage.
		PlayerPrefs.SetInt("multiplicador", 0);
		SceneManager.LoadScene("estagioPrincipal");
	}

	public void mudarInfinityArenaX1(){
		if(player.GetComponentInParent<stamina>().entrarNaInfinityArena(1)){
			SceneManager.LoadScene("arenaInfinity");
		}
	}

	public void mudarInfinityArenaX5(){
		if(player.GetComponentInParent<stamina>().entrarNaInfinityArena(5)){
			SceneManager.LoadScene("arenaInfinity");
		}
	}

	public void mudarInfinityArenaX10(){
		if(player.GetComponentInParent<stamina>().entrarNaInfinityArena(10)){
			SceneManager.LoadScene("arenaInfinity");
		}
	}

	public void sairDaArenaInfinityParaPontuacoes(){
		//Ganhar!
		player.GetComponentInParent<recompensa>().guardarRecompensa();
		SceneManager.LoadScene("pontuacaoDosEstagios");
	}

	public void loja(){
		SceneManager.LoadScene("loja");
	}

}
