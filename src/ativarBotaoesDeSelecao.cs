/*
 * At scene start, shows button i when the saved int "mm" + (i + 1) equals 1 and hides it
 * otherwise, so keys mm1 to mm6 drive indexes 0 to 5; a missing key reads as 0 and hides its
 * button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ativarBotaoesDeSelecao : MonoBehaviour
{

    public GameObject[] botoesDeSelecaoDeMineMonster;

    void Start()
    {
        for (int i = 0; i < 6; i++)
        {
            if (PlayerPrefs.GetInt("mm" + (i + 1)) == 1 && botoesDeSelecaoDeMineMonster[i].activeSelf == false)
            {
                botoesDeSelecaoDeMineMonster[i].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("mm" + (i + 1)) != 1 && botoesDeSelecaoDeMineMonster[i].activeSelf == true)
            {
                botoesDeSelecaoDeMineMonster[i].SetActive(false);
            }
        }
    }

    void Update()
    {

    }
}
