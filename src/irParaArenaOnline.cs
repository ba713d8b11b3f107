using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Button that opens the online arena.
/// </summary>
public class irParaArenaOnline : MonoBehaviour {

	public void mudarArenaOnline(){
		SceneManager.LoadScene("arenaOnline");
	}

}
