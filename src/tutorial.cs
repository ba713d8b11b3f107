/*
 * Steps through a sequence of tutorial panels, one per button press, and keeps progress in
 * PlayerPrefs under contadorTutorial. Each press goes through aumentarContadorTutorial, which
 * increments the counter and lets apresentarTutorial hide the previous panel, show the next and
 * save the step. Counter 17 closes the last panel and hides the button, and any later call after
 * the counter has passed 17 destroys this object.
 */
using UnityEngine;

public class tutorial : MonoBehaviour {

    public GameObject btnTutorial;
    public GameObject txtBrincar;
    public GameObject txtDormir;
    public GameObject txtStatus;
    public GameObject txtTreinarStatus;
    public GameObject txtParar;
    public GameObject txtComer;
    public GameObject txtPenalidade;
    public GameObject txtStamina;
    public GameObject txtVip;
    public GameObject txtVips;
    public GameObject txtDiamantes;
    public GameObject txtAcessorioDeCapturaEPocao;
    public GameObject txtPropaganda;
    public GameObject txtHabilidades;
    public GameObject txtAFK;
    public GameObject txtRareCandy;
    /// <summary>
    /// Overwritten from PlayerPrefs in Start, so an inspector value has no lasting effect.
    /// </summary>
    public int contadorTutorial;

    void Start() {
        // A missing key reads as 0, so both branches simply load the stored step.
        if (PlayerPrefs.GetInt("contadorTutorial") == 0) {
            contadorTutorial = 0;
        } else {
            contadorTutorial = PlayerPrefs.GetInt("contadorTutorial");
        }
        // The button is only switched on here; with a stored step of 15 or more it keeps whatever
        // state the scene gave it.
        if (contadorTutorial < 15) {
            btnTutorial.SetActive(true);
        }
    }

    void Update() {

    }

    public void apresentarTutorial() {
        if (contadorTutorial <= 17 && contadorTutorial >= 0) {
            // Step 1 is shown but not saved, so quitting here leaves the earlier stored value in
            // place.
            if (contadorTutorial == 1) {
                txtBrincar.SetActive(true);
            } else if (contadorTutorial == 2) {
                // From step 2 to 16, each branch hides the panel of the step before, shows its own
                // and saves the step. Example: stored 5, one press makes 6, which hides txtParar
                // and shows txtComer.
                txtBrincar.SetActive(false);
                txtDormir.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 3) {
                txtDormir.SetActive(false);
                txtStatus.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 4) {
                txtStatus.SetActive(false);
                txtTreinarStatus.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 5) {
                txtTreinarStatus.SetActive(false);
                txtParar.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 6) {
                txtParar.SetActive(false);
                txtComer.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 7) {
                txtComer.SetActive(false);
                txtPenalidade.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 8) {
                txtPenalidade.SetActive(false);
                txtStamina.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 9) {
                txtStamina.SetActive(false);
                txtVip.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 10) {
                txtVip.SetActive(false);
                txtVips.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 11) {
                txtVips.SetActive(false);
                txtDiamantes.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 12) {
                txtDiamantes.SetActive(false);
                txtAcessorioDeCapturaEPocao.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 13) {
                txtAcessorioDeCapturaEPocao.SetActive(false);
                txtPropaganda.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 14) {
                txtPropaganda.SetActive(false);
                txtHabilidades.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 15) {
                txtHabilidades.SetActive(false);
                txtAFK.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else if (contadorTutorial == 16) {
                txtAFK.SetActive(false);
                txtRareCandy.SetActive(true);
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            } else {
                txtRareCandy.SetActive(false);
                btnTutorial.SetActive(false);
                contadorTutorial++;
                PlayerPrefs.SetInt("contadorTutorial", contadorTutorial);
            }
        } else if (contadorTutorial > 16) {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Increments before presenting, so a fresh counter of 0 shows step 1 rather than falling into
    /// the final branch.
    /// </summary>
    public void aumentarContadorTutorial() {
        contadorTutorial++;
        apresentarTutorial();
    }
}
