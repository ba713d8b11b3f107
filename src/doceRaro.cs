/*
 * Tracks a saved count of rare candies and lets the player give one to one of six monster objects.
 * A button sets the slot mm and opens a confirmation panel named after the saved monster.
 * Confirming spends a candy, saves and reloads the count, and calls dr() on that slot's
 * moverMiniMonster. Candies are bought for 7 diamonds through the diamantes component on the same
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class doceRaro : MonoBehaviour
{
	/// <summary>
	/// Slot chosen by the last definirMineMonsterN button, 1 to 6; it is 0 until one is pressed.
	/// </summary>
	private int mm = 0;

	public GameObject mineMonster1;
	public GameObject mineMonster2;
	public GameObject mineMonster3;
	public GameObject mineMonster4;
	public GameObject mineMonster5;
	public GameObject mineMonster6;

	public GameObject painelUsarDR;
	public Text infoDR;
	public Text infoTextoParaUsarDR;
	

	private int qtdDocesRaros = 0;

	// Use this for initialization
	void Start()
	{
		qtdDocesRaros = PlayerPrefs.GetInt("dr");
		infoDR.text = "x " + qtdDocesRaros;
	}

	// Update is called once per frame
	void Update () {
		
	}

	//carregar e salvar dr
	private void salvarPrefDoceRaro()
	{
		PlayerPrefs.SetInt("dr", qtdDocesRaros);
	}
	private void carregarDR()
	{
		qtdDocesRaros = PlayerPrefs.GetInt("dr");
		infoDR.text = "x " + qtdDocesRaros;
	}

	//coisas relacionadas com painel para usar o doce raro
	public void definirMineMonster1ELigarPainel()
	{
		mm = 1;
		ligarPainelETexto();
	}
	public void definirMineMonster2ELigarPainel()
	{
		mm = 2;
		ligarPainelETexto();
	}
	public void definirMineMonster3ELigarPainel()
	{
		mm = 3;
		ligarPainelETexto();
	}
	public void definirMineMonster4ELigarPainel()
	{
		mm = 4;
		ligarPainelETexto();
	}
	public void definirMineMonster5ELigarPainel()
	{
		mm = 5;
		ligarPainelETexto();
	}
	public void definirMineMonster6ELigarPainel()
	{
		mm = 6;
		ligarPainelETexto();
	}

	private void ligarPainelETexto()
    {
        if (!painelUsarDR.activeSelf)
        {
			painelUsarDR.SetActive(true);
		}
		// Reads the name saved under mineMonster plus the slot, for example mineMonster3 for slot
		// 3.
		infoTextoParaUsarDR.text = "Você deseja dar um doce raro para " + PlayerPrefs.GetString("mineMonster" + mm) + "?";
    }

	public void desligarPainel()
    {
		if (painelUsarDR.activeSelf)
        {
			painelUsarDR.SetActive(false);
		}
    }

	public void usarDRmineMonster()
    {
		if (qtdDocesRaros > 0)
		{
			qtdDocesRaros--;
			salvarDR();
			//dr depois do painel

			if (mm == 1)
			{
				mineMonster1.GetComponent<moverMiniMonster>().dr();
			}
			else if (mm == 2)
			{
				mineMonster2.GetComponent<moverMiniMonster>().dr();
			}
			else if (mm == 3)
			{
				mineMonster3.GetComponent<moverMiniMonster>().dr();
			}
			else if (mm == 4)
			{
				mineMonster4.GetComponent<moverMiniMonster>().dr();
			}
			else if (mm == 5)
			{
				mineMonster5.GetComponent<moverMiniMonster>().dr();
			}
			else if (mm == 6)
			{
				mineMonster6.GetComponent<moverMiniMonster>().dr();
			}
		}
		// The panel closes even when there was no candy to spend.
		desligarPainel();
	}

	//Salvar, carregar e adicionar doces raros
    private void salvarDR()
    {
		salvarPrefDoceRaro();
		// Reloading after saving refreshes the on-screen count from the stored value.
		carregarDR();
	}
    private void adicionarDR()
    {
		qtdDocesRaros++;
		salvarDR();
	}

	//comprar qtdDocesRaros
	public void comprarDR()
    {
		// reduzirDiamantes subtracts and saves only when at least 7 are held: 10 becomes 3 and a
		// candy is added, while 5 leaves both unchanged.
		if (GetComponent<diamantes>().reduzirDiamantes(7))
        {
			adicionarDR();
        }
    }
}
