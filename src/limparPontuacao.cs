using UnityEngine;

public class limparPontuacao : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // These battle score records are zeroed every time this object's scene starts.
        PlayerPrefs.SetFloat("expPorInvestida",0);
        PlayerPrefs.SetFloat("expPorMonstros",0);
        PlayerPrefs.SetFloat("qtdDeMonstrosDerrotados",0);


    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
