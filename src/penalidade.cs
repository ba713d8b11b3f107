/*
 * On scene start in arenaInfinity, shows a hidden penalty panel when the selected monster's
 * "penalidade"+slot flag is 1, listing each reason whose own per-slot flag is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class penalidade : MonoBehaviour {

	public Text txtPenalidade;
	public GameObject objtPenalidade;
	private int definirPenalidade;

	// Use this for initialization
	void Start () {

		definirPenalidade = PlayerPrefs.GetInt("penalidade" + PlayerPrefs.GetInt("mmSelecionado"));

		if(SceneManager.GetActiveScene().name == "arenaInfinity" && definirPenalidade == 1 && objtPenalidade.activeSelf == false){
			// Reasons are appended in a fixed order; for example, with the sleep and hunger flags
			// set the text ends "Motivo: Sono Fome", and with none set it ends at "Motivo:".
			txtPenalidade.text = "Penalidade de 25% nos status.\nMotivo:" + 
				((PlayerPrefs.GetInt("penalidadeTriste" + PlayerPrefs.GetInt("mmSelecionado")) == 1) ? " Triste":string.Empty) +
					((PlayerPrefs.GetInt("penalidadeSono" + PlayerPrefs.GetInt("mmSelecionado")) == 1) ? " Sono":string.Empty) +
					((PlayerPrefs.GetInt("penalidadeFome" + PlayerPrefs.GetInt("mmSelecionado")) == 1) ? " Fome":string.Empty);

			objtPenalidade.SetActive(true);
		}

	}

	// Update is called once per frame
	void Update () {
	
	}
}
