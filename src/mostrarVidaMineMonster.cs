/*
 * Writes the selected monster's health as hp/max into a Text every frame; hp is truncated to an
 * int, and a value between 0 and 1 is shown as 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class mostrarVidaMineMonster : MonoBehaviour {

    public Text txtVida;
    public GameObject mineMonster;
    private float hp;
    private float hpMax;
    private int mm;
	// Use this for initialization
	void Start () {
        mm = PlayerPrefs.GetInt("mmSelecionado");
        hp = GetComponent<status>().hp;
	}
	
	// Update is called once per frame
	void Update () {
        if(hpMax == 0)
        {
            // Computed only while hpMax is still 0, as the saved base plus 2 per level; for
            // example, base 50 and level 3 give 56.
            hpMax = PlayerPrefs.GetFloat("hpMax" + mm) + PlayerPrefs.GetInt("nivel" + PlayerPrefs.GetInt("mmSelecionado")) * 2;
        }
        hp = mineMonster.GetComponent<status>().hp;
        if(hp >= 1 && hp <= hpMax)
        {
            txtVida.text = ((int)hp).ToString() + "/" + ((int)hpMax).ToString();
        }else if( hp > 0 && hp < 1)
        {
            txtVida.text = "1/" + ((int)hpMax).ToString();
        }
        else
        {
            // Reached for zero, for negatives, and also for hp above hpMax.
            txtVida.text = "0/" + ((int)hpMax).ToString();
        }
	}   
}
