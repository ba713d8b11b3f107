/*
 * Each frame, writes the tracked creature's hp as "current/max" on the text for its side, taking
 * the max from the PlayerPrefs key "hpMax" plus this object's mm.
 */
using UnityEngine;
using UnityEngine.UI;

public class mostrarVidaMineMonsterArenaOnline : MonoBehaviour
{
    public Text txtVida;

    public GameObject mineMonster;

    float hp;
    float hpMax;

    int mm;

    // Use this for initialization
    void Start()
    {
        // The label is picked by this object's tag; with any other tag, txtVida keeps whatever was
        // set in the inspector.
        if (tag == "player1")
        {
            txtVida = GameObject.FindWithTag("txtVida1").GetComponent<Text>();
        }
        else if (tag == "player2")
        {
            txtVida = GameObject.FindWithTag("txtVida2").GetComponent<Text>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        mm = GetComponent<statusArenaOnline>().mm;

        hpMax = PlayerPrefs.GetFloat("hpMax" + mm);

        hp = mineMonster.GetComponent<statusArenaOnline>().hp;

        // Values are truncated to int, but hp between 0 and 1 shows as 1, so a living creature
        // never reads 0.
        if (hp >= 1 && hp <= hpMax)
        {
            txtVida.text = (int)mineMonster.GetComponent<statusArenaOnline>().hp + "/" + (int)hpMax;
        }

        else if (hp > 0 && hp < 1)
        {
            txtVida.text = "1/" + (int)hpMax;
        }

        else
        {
            txtVida.text = "0/" + (int)hpMax;
        }
    }

}
