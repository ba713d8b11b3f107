/*
 * Shows the selected monster's name and level once at start, and keeps the arena enemy's name and
 * level in step with PlayerPrefs every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class mineMonsterENivelInfinityArena : MonoBehaviour {

    public Text mineMonster, mineMonsterInimigo, nivelInimigo;

    // Use this for initialization
    void Start () {
        mineMonster.text = PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("mmSelecionado")) + "\nLvl: " + PlayerPrefs.GetInt("nivel" + PlayerPrefs.GetInt("mmSelecionado")).ToString();
    }
	
	// Update is called once per frame
	void Update () {
        // The enemy name is rewritten only when it changes, while the level text is rebuilt every
        // frame.
        if (mineMonsterInimigo.text != PlayerPrefs.GetString("mineMonsterInimigoAleatorio"))
        {
            mineMonsterInimigo.text = PlayerPrefs.GetString("mineMonsterInimigoAleatorio");
        }
        nivelInimigo.text = "Lvl: " + PlayerPrefs.GetInt("nivelDoInimigo").ToString();
    }
}
