/*
 * Sets the speed on the movimento component of the same object and shows a message in a UI Text,
 * doing nothing once movimento.morto is set. Each message starts with the name stored under "nick"
 * plus the saved "mmSelecionado" number (for example "nick2"), and flags the text's zerarTexto
 * component as changed.
 */
using UnityEngine.UI;
using UnityEngine;

public class controleDeMovimento : MonoBehaviour
{
    public Text comandosDeAtaque;
    public void andar()
    {
        if (!GetComponent<movimento>().morto)
        {
            comandosDeAtaque.text = PlayerPrefs.GetString("nick" + PlayerPrefs.GetInt("mmSelecionado")) + ", va com calma!";
            comandosDeAtaque.GetComponent<zerarTexto>().textoTrocado = true;
            GetComponent<movimento>().speed = 0.2f;
        }
    }

    public void correr()
    {
        if (!GetComponent<movimento>().morto)
        {
            comandosDeAtaque.text = PlayerPrefs.GetString("nick" + PlayerPrefs.GetInt("mmSelecionado")) + ", pegue ele!";
            comandosDeAtaque.GetComponent<zerarTexto>().textoTrocado = true;
            // Speed rises 0.005 per point of somaAgi: somaAgi 20 gives 0.2 + 0.1 = 0.3.
            GetComponent<movimento>().speed = 0.2f + (GetComponent<status>().somaAgi * 0.005f);
        }
    }

    public void parar()
    {
        if (!GetComponent<movimento>().morto)
        {
            comandosDeAtaque.text = PlayerPrefs.GetString("nick" + PlayerPrefs.GetInt("mmSelecionado")) + ", aguarde!";
            comandosDeAtaque.GetComponent<zerarTexto>().textoTrocado = true;
            GetComponent<movimento>().speed = 0;
        }
    }

}
