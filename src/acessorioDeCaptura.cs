/*
 * Keeps the number of basic capture accessories the player owns in PlayerPrefs and shows it on a
 * text as "x N". Each increment or decrement is written by salvarAcessoriosDeCaptura, which then
 * reloads the value, so the label updates after every change. A purchase spends 5 diamonds from
 * the diamantes component on this same object.
 */
using UnityEngine;
using UnityEngine.UI;

public class acessorioDeCaptura : MonoBehaviour {

    int qtdAcessorioBasico;
     public Text infoQtdAcessorioBasico; // efetiva a medida que é consumido em batalha

	void Start () {
        carregarAcessoriosDeCaptura();
	}
	
	void Update () {
		
	}
    public void salvarAcessoriosDeCaptura()
    {
        PlayerPrefs.SetInt("acessorioDeCapturaBasico", qtdAcessorioBasico);

        carregarAcessoriosDeCaptura();
    }
    void carregarAcessoriosDeCaptura()
    {
        // A key that has never been written reads as 0, so a new player starts with none.
        qtdAcessorioBasico = PlayerPrefs.GetInt("acessorioDeCapturaBasico");
        infoQtdAcessorioBasico.text = "x " + qtdAcessorioBasico;
    }
    public int getQtdAcessorioBasico()
    {
        return qtdAcessorioBasico;
    }
    public void reduzirQtdAcessorioBasico()
    {
        qtdAcessorioBasico--;
        salvarAcessoriosDeCaptura();
    }
    public void adicionarQtdAcessorioBasico()
    {
        qtdAcessorioBasico++;
        salvarAcessoriosDeCaptura();
    }

    //esta função é utilizada pelo botão de comprar no menu
    public void comprarAcessorioBasico()
    {
        // One accessory is added only when reduzirDiamantes(5) returns true; otherwise nothing
        // changes.
        if (this.GetComponent<diamantes>().reduzirDiamantes(5))
        {
            adicionarQtdAcessorioBasico();
        }
    }
}
