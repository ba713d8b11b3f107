/*
 * Holds the qtdAcessorioPerfeito count in PlayerPrefs and shows it as "x N" on
 * infoQtdAcessorioPerfeito, the same way acessorioDeCaptura handles its own count under a separate
 * key. Each increment or decrement saves and then reloads, which also redraws the text. A purchase
 * adds one only if reduzirDiamantes(170) on this object's diamantes component succeeds.
 */
using UnityEngine;
using UnityEngine.UI;

public class acessorioPerfeito : MonoBehaviour {

    //para compra definitiva
    int qtdAcessorioPerfeito;
    public Text infoQtdAcessorioPerfeito; // efetiva a medida que é consumido em batalha

    void Start () {
        carregarAcessoriosDeCaptura();
	}
	
	void Update () {
		
	}

    public void salvarAcessoriosDeCaptura()
    {
        PlayerPrefs.SetInt("acessorioDeCapturaPerfeito", qtdAcessorioPerfeito);

        // Reading the value back right after the write is what refreshes the label.
        carregarAcessoriosDeCaptura();
    }
    void carregarAcessoriosDeCaptura()
    {
        qtdAcessorioPerfeito = PlayerPrefs.GetInt("acessorioDeCapturaPerfeito");
        infoQtdAcessorioPerfeito.text = "x " + qtdAcessorioPerfeito;
    }
    public int getQtdAcessorioPerfeito()
    {
        return qtdAcessorioPerfeito;
    }
    public void reduzirQtdAcessorioPerfeito()
    {
        qtdAcessorioPerfeito--;
        salvarAcessoriosDeCaptura();
    }
    public void adicionarQtdAcessorioPerfeito()
    {
        qtdAcessorioPerfeito++;
        salvarAcessoriosDeCaptura();
    }

    //esta função é utilizada pelo botão de comprar no menu
    public void comprarAcessorioPerfeito()
    {
        if (this.GetComponent<diamantes>().reduzirDiamantes(170))
        {
            adicionarQtdAcessorioPerfeito();
        }
    }
}
