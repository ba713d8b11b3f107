using UnityEngine;

public class musica : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Keeps the music object alive across scene loads so playback is not restarted.
	/// </summary>
	void Awake(){
		DontDestroyOnLoad(gameObject);
	}
}
