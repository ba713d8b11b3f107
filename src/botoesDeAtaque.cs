/*
 * Prepares the four attack buttons at the start of a battle for the monster whose index is stored
 * under "mmSelecionado". Start first copies that monster's attacks from keys such as "ataque1"
 * followed by the index into the generic keys "ataque1" to "ataque4". It then switches on each
 * button whose attack is non-empty. Finally it writes a display label into the matching text for
 * every active button. A button's label step depends on its active state, so the activation pass
 * has to run before the label pass.
 */
using UnityEngine;
using UnityEngine.UI;

public class botoesDeAtaque : MonoBehaviour {
    /// <summary>
    /// Each button pairs by number with an infoAtaque text and with the PlayerPrefs key of the same
    /// number.
    /// </summary>
    public GameObject btnAtaque1;
    public GameObject btnAtaque2;
    public GameObject btnAtaque3;
    public GameObject btnAtaque4;
    public Text infoAtaque1;
    public Text infoAtaque2;
    public Text infoAtaque3;
    public Text infoAtaque4;
    //indica qual mimicmon estará sendo usado durante a batalha
    int mmSelecionado;

	void Start () {
        mmSelecionado = PlayerPrefs.GetInt("mmSelecionado");

        // Overwrites the generic keys with the selected monster's attacks, and every later check
        // in this method reads the generic keys. A per-monster key that was never set yields an
        // empty string, which marks the slot as empty.
        PlayerPrefs.SetString("ataque1", PlayerPrefs.GetString("ataque1"+mmSelecionado));
        PlayerPrefs.SetString("ataque2", PlayerPrefs.GetString("ataque2"+mmSelecionado));
        PlayerPrefs.SetString("ataque3", PlayerPrefs.GetString("ataque3"+mmSelecionado));
        PlayerPrefs.SetString("ataque4", PlayerPrefs.GetString("ataque4"+mmSelecionado));

        // Empty slots are skipped, and nothing here deactivates a button, so a slot with no attack
        // keeps whatever active state the button already had.
        if(PlayerPrefs.GetString("ataque1") != "") {
            // SetActive is called only when the button is currently inactive.
            if(!btnAtaque1.activeSelf)
                btnAtaque1.SetActive(true);
        }
        if(PlayerPrefs.GetString("ataque2") != "") {
            if(!btnAtaque2.activeSelf)
                btnAtaque2.SetActive(true);
        }
        if(PlayerPrefs.GetString("ataque3") != "") {
            if(!btnAtaque3.activeSelf)
                btnAtaque3.SetActive(true);
        }
        if(PlayerPrefs.GetString("ataque4") != "") {
            if(!btnAtaque4.activeSelf)
                btnAtaque4.SetActive(true);
        }
        // Uses activeSelf, so a button left active from the scene is also labelled. An empty or
        // unrecognised attack id matches no branch and leaves the text as it was.
        if(btnAtaque1.activeSelf) {
            // Maps each stored attack id to its display label; most labels capitalise the id,
            // while a few differ in spelling.
            if(PlayerPrefs.GetString("ataque1") == "bolaDeFogo") {
                infoAtaque1.text = "BolaDeFogo";
            }
            else if(PlayerPrefs.GetString("ataque1") == "bolha") {
                infoAtaque1.text = "Bolha";
            }
            else if(PlayerPrefs.GetString("ataque1") == "bolaEletrica") {
                infoAtaque1.text = "BolaEletrica";
            }
            else if(PlayerPrefs.GetString("ataque1") == "folhaNavalha") {
                infoAtaque1.text = "FolhaNavalha";
            }
            else if(PlayerPrefs.GetString("ataque1") == "lancarPedra") {
                infoAtaque1.text = "LancarPedra";
            }
            else if(PlayerPrefs.GetString("ataque1") == "bolaPsiquica") {
                infoAtaque1.text = "BolaPsiquica";
            }
            else if(PlayerPrefs.GetString("ataque1") == "bolaNegra") {
                infoAtaque1.text = "BolaNegra";
            }
            else if(PlayerPrefs.GetString("ataque1") == "ventoDePrata") {
                infoAtaque1.text = "VentoDePrata";
            }
            else if(PlayerPrefs.GetString("ataque1") == "ossoBumerangue") {
                infoAtaque1.text = "OssoBumerangue";
            }
            else if(PlayerPrefs.GetString("ataque1") == "megaSoco") {
                infoAtaque1.text = "MegaSoco";
            }
            else if(PlayerPrefs.GetString("ataque1") == "cabecada") {
                // The label carries an accented letter, while the stored id "cabecada" does not.
                infoAtaque1.text = "Cabeçada";
            }
            else if(PlayerPrefs.GetString("ataque1") == "tesouraX") {
                // The stored id "tesouraX" is shown with a hyphen.
                infoAtaque1.text = "Tesoura-X";
            }
            else if(PlayerPrefs.GetString("ataque1") == "golpeDeCorpo") {
                infoAtaque1.text = "GolpeDeCorpo";
            }
            else if(PlayerPrefs.GetString("ataque1") == "rajada") {
                // The short id "rajada" is shown with a longer label than the id.
                infoAtaque1.text = "RajadaDeVento";
            }
            else if(PlayerPrefs.GetString("ataque1") == "ataqueDeAsa") {
                infoAtaque1.text = "AtaqueDeAsa";
            }
        }

        // Same id-to-label mapping as slot 1, applied to the second button and its text.
        if(btnAtaque2.activeSelf) {
            if(PlayerPrefs.GetString("ataque2") == "bolaDeFogo") {
                infoAtaque2.text = "BolaDeFogo";
            }
            else if(PlayerPrefs.GetString("ataque2") == "bolha") {
                infoAtaque2.text = "Bolha";
            }
            else if(PlayerPrefs.GetString("ataque2") == "bolaEletrica") {
                infoAtaque2.text = "BolaEletrica";
            }
            else if(PlayerPrefs.GetString("ataque2") == "folhaNavalha") {
                infoAtaque2.text = "FolhaNavalha";
            }
            else if(PlayerPrefs.GetString("ataque2") == "lancarPedra") {
                infoAtaque2.text = "LancarPedra";
            }
            else if(PlayerPrefs.GetString("ataque2") == "bolaPsiquica") {
                infoAtaque2.text = "BolaPsiquica";
            }
            else if(PlayerPrefs.GetString("ataque2") == "bolaNegra") {
                infoAtaque2.text = "BolaNegra";
            }
            else if(PlayerPrefs.GetString("ataque2") == "ventoDePrata") {
                infoAtaque2.text = "VentoDePrata";
            }
            else if(PlayerPrefs.GetString("ataque2") == "ossoBumerangue") {
                infoAtaque2.text = "OssoBumerangue";
            }
            else if(PlayerPrefs.GetString("ataque2") == "megaSoco") {
                infoAtaque2.text = "MegaSoco";
            }
            else if(PlayerPrefs.GetString("ataque2") == "cabecada") {
                infoAtaque2.text = "Cabeçada";
            }
            else if(PlayerPrefs.GetString("ataque2") == "tesouraX") {
                infoAtaque2.text = "Tesoura-X";
            }
            else if(PlayerPrefs.GetString("ataque2") == "golpeDeCorpo") {
                infoAtaque2.text = "GolpeDeCorpo";
            }
            else if(PlayerPrefs.GetString("ataque2") == "rajada") {
                infoAtaque2.text = "RajadaDeVento";
            }
            else if(PlayerPrefs.GetString("ataque2") == "ataqueDeAsa") {
                infoAtaque2.text = "AtaqueDeAsa";
            }
        }

        // Third slot, using the same mapping; the comparisons read the generic key that was
        // overwritten at the start of Start.
        if(btnAtaque3.activeSelf) {
            if(PlayerPrefs.GetString("ataque3") == "bolaDeFogo") {
                infoAtaque3.text = "BolaDeFogo";
            }
            else if(PlayerPrefs.GetString("ataque3") == "bolha") {
                infoAtaque3.text = "Bolha";
            }
            else if(PlayerPrefs.GetString("ataque3") == "bolaEletrica") {
                infoAtaque3.text = "BolaEletrica";
            }
            else if(PlayerPrefs.GetString("ataque3") == "folhaNavalha") {
                infoAtaque3.text = "FolhaNavalha";
            }
            else if(PlayerPrefs.GetString("ataque3") == "lancarPedra") {
                infoAtaque3.text = "LancarPedra";
            }
            else if(PlayerPrefs.GetString("ataque3") == "bolaPsiquica") {
                infoAtaque3.text = "BolaPsiquica";
            }
            else if(PlayerPrefs.GetString("ataque3") == "bolaNegra") {
                infoAtaque3.text = "BolaNegra";
            }
            else if(PlayerPrefs.GetString("ataque3") == "ventoDePrata") {
                infoAtaque3.text = "VentoDePrata";
            }
            else if(PlayerPrefs.GetString("ataque3") == "ossoBumerangue") {
                infoAtaque3.text = "OssoBumerangue";
            }
            else if(PlayerPrefs.GetString("ataque3") == "megaSoco") {
                infoAtaque3.text = "MegaSoco";
            }
            else if(PlayerPrefs.GetString("ataque3") == "cabecada") {
                infoAtaque3.text = "Cabeçada";
            }
            else if(PlayerPrefs.GetString("ataque3") == "tesouraX") {
                infoAtaque3.text = "Tesoura-X";
            }
            else if(PlayerPrefs.GetString("ataque3") == "golpeDeCorpo") {
                infoAtaque3.text = "GolpeDeCorpo";
            }
            else if(PlayerPrefs.GetString("ataque3") == "rajada") {
                infoAtaque3.text = "RajadaDeVento";
            }
            else if(PlayerPrefs.GetString("ataque3") == "ataqueDeAsa") {
                infoAtaque3.text = "AtaqueDeAsa";
            }
        }

        // Fourth slot, using the same mapping. Adding a new attack means adding a branch to each
        // of the four chains, or that slot's label stays unchanged.
        if(btnAtaque4.activeSelf) {
            if(PlayerPrefs.GetString("ataque4") == "bolaDeFogo") {
                infoAtaque4.text = "BolaDeFogo";
            }
            else if(PlayerPrefs.GetString("ataque4") == "bolha") {
                infoAtaque4.text = "Bolha";
            }
            else if(PlayerPrefs.GetString("ataque4") == "bolaEletrica") {
                infoAtaque4.text = "BolaEletrica";
            }
            else if(PlayerPrefs.GetString("ataque4") == "folhaNavalha") {
                infoAtaque4.text = "FolhaNavalha";
            }
            else if(PlayerPrefs.GetString("ataque4") == "lancarPedra") {
                infoAtaque4.text = "LancarPedra";
            }
            else if(PlayerPrefs.GetString("ataque4") == "bolaPsiquica") {
                infoAtaque4.text = "BolaPsiquica";
            }
            else if(PlayerPrefs.GetString("ataque4") == "bolaNegra") {
                infoAtaque4.text = "BolaNegra";
            }
            else if(PlayerPrefs.GetString("ataque4") == "ventoDePrata") {
                infoAtaque4.text = "VentoDePrata";
            }
            else if(PlayerPrefs.GetString("ataque4") == "ossoBumerangue") {
                infoAtaque4.text = "OssoBumerangue";
            }
            else if(PlayerPrefs.GetString("ataque4") == "megaSoco") {
                infoAtaque4.text = "MegaSoco";
            }
            else if(PlayerPrefs.GetString("ataque4") == "cabecada") {
                infoAtaque4.text = "Cabeçada";
            }
            else if(PlayerPrefs.GetString("ataque4") == "tesouraX") {
                infoAtaque4.text = "Tesoura-X";
            }
            else if(PlayerPrefs.GetString("ataque4") == "golpeDeCorpo") {
                infoAtaque4.text = "GolpeDeCorpo";
            }
            else if(PlayerPrefs.GetString("ataque4") == "rajada") {
                infoAtaque4.text = "RajadaDeVento";
            }
            else if(PlayerPrefs.GetString("ataque4") == "ataqueDeAsa") {
                infoAtaque4.text = "AtaqueDeAsa";
            }
        }
    }
}
