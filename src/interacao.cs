using UnityEngine;

/// <summary>
/// This hides the anger bubble 1.2 seconds after balaoRaivaAtivo is set. The code that shows the
/// bubble must set the flag and activate the object itself.
/// </summary>
public class interacao : MonoBehaviour
{
    public GameObject balaoRaiva, balaoS2;
    public bool balaoRaivaAtivo, balaoS2Ativo;
    private float cronometro;

    // Start is called before the first frame update
    void Start()
    {
        balaoRaivaAtivo=false;
        balaoS2Ativo=false;
    }

    // Update is called once per frame
    void Update()
    {
        // The timer only advances while the bubble is flagged active.
        if(balaoRaivaAtivo){
            cronometro+=Time.deltaTime;
            if(cronometro>1.2f){
                // The timer is reset here so the next showing gets the full 1.2 seconds.
                cronometro=0;
                balaoRaivaAtivo=false;
                balaoRaiva.SetActive(false);
            }
        }

    }
}
