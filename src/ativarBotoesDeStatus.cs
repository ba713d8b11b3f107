/*
 * At scene start, shows each of six status buttons whose saved flag "mm1" to "mm6" equals 1;
 * desligarBotoes later hides those whose flag is 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ativarBotoesDeStatus : MonoBehaviour
{

    public GameObject[] botoesDeStatus;

    void Start()
    {
        carregarBotoesDeStatus();
    }


    void Update()
    {

    }

    void carregarBotoesDeStatus()
    {
        for (int i = 0; i < 6; i++)
        {
            if (PlayerPrefs.GetInt("mm" + (i + 1)) == 1 && botoesDeStatus[i].activeSelf == false)
            {
                botoesDeStatus[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// A missing key reads as 0, so its button is hidden; values other than 0 and 1 leave a button
    /// as it is.
    /// </summary>
    public void desligarBotoes()
    {

        for(int i = 0; i < 6; i++)
        {
            if(PlayerPrefs.GetInt("mm" + (i + 1)) == 0 && botoesDeStatus[i].activeSelf == true)
            {
                botoesDeStatus[i].SetActive(false);
            }
        }
    }
}
