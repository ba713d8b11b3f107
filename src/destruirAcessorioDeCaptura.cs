using UnityEngine;

public class destruirAcessorioDeCaptura : MonoBehaviour {
	/// <summary>
	/// Public, so it shows in the Inspector, but Start always resets it to 0.
	/// </summary>
	public float cronometro;

	// Use this for initialization
	void Start () {
		cronometro = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
