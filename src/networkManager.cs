using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds room-name fields and a version string; every callback is empty, so it does nothing at
/// runtime.
/// </summary>
public class networkManager : MonoBehaviour {

    public string nomeDaSala;
    public Text infoNomeDaSala;

    public InputField darNomeDaSala;
    
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

    }

    void OnJoinedRoom()
    {
    }

    //versao do jogo
    public string gameVersion = string.Empty;

    void OnGUI()
    {
    }
}
