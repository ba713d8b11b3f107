using UnityEngine;

public class controleDePaineisDeAcessoriosDeCapturaDaArena : MonoBehaviour
{
    //aparece o painel ou desliga
    public GameObject painelDeAcessoriosDeCaptura;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void ligarDesligarPainelDeAcessorios()
    {
        // Toggles the panel, turning it on when it is inactive and off otherwise.
        if (painelDeAcessoriosDeCaptura.activeSelf == false)
        {
            painelDeAcessoriosDeCaptura.SetActive(true);
        }
        else if (painelDeAcessoriosDeCaptura.activeSelf == true)
        {
            painelDeAcessoriosDeCaptura.SetActive(false);
        }
    }
}
