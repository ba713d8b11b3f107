/*
 * Keeps a VIP level tied to a saved credit total: each added credit is summed, mapped to a level
 * by thresholds and stored in PlayerPrefs, while Update re-saves the level every 10 seconds and
 * shows it every frame. Levels above 6 send the player to the jogoCorrompido scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class vip : MonoBehaviour
{
	private int nivelDaVip;

	private float cronometroSalvar;

	public Text infoTxtVip;

	private float credito;

	private void Start()
	{
		this.carregarVip();
		this.carregarCredito();
	}

	private void Update()
	{
		this.cronometroSalvar += Time.deltaTime;
		if (this.cronometroSalvar > 10f)
		{
			this.salvarVip();
			this.cronometroSalvar = 0f;
		}
		this.infoTxtVip.text = this.nivelDaVip.ToString();
	}

	private void carregarVip()
	{
		this.nivelDaVip = PlayerPrefs.GetInt("v");
		this.verificarJogoCorrompido();
		this.infoTxtVip.text = this.nivelDaVip.ToString();
	}

	private void salvarVip()
	{
		this.verificarJogoCorrompido();
		PlayerPrefs.SetInt("v", this.nivelDaVip);
		// Reloading re-runs the corruption check on the stored value.
		this.carregarVip();
	}

	public int getVip()
	{
		return this.nivelDaVip;
	}

	public void setVip(int vip)
	{
		this.nivelDaVip = vip;
		this.salvarVip();
	}

	private void verificarJogoCorrompido()
	{
		if (this.nivelDaVip > 6)
		{
			SceneManager.LoadScene("jogoCorrompido");
		}
	}

	private void salvarCredito()
	{
		PlayerPrefs.SetFloat("credito", this.credito);
		this.carregarCredito();
	}

	private void carregarCredito()
	{
		this.credito = PlayerPrefs.GetFloat("credito");
	}

	public void aumentarCredito(float credito)
	{
		this.addCredito(credito);
	}

	private void addCredito(float credito)
	{
		this.credito += credito;
		this.calcularVip(this.credito);
		this.salvarCredito();
	}

	/// <summary>
	/// Example: 50 credit passes 44.99 and gives level 3; under 4.99 the level is left unchanged,
	/// and any match overwrites a level set through setVip.
	/// </summary>
	private void calcularVip(float credito)
	{
		if (credito >= 109.99f)
		{
			this.nivelDaVip = 5;
		}
		else if (credito >= 74.99f)
		{
			this.nivelDaVip = 4;
		}
		else if (credito >= 44.99f)
		{
			this.nivelDaVip = 3;
		}
		else if (credito >= 19.99f)
		{
			this.nivelDaVip = 2;
		}
		else if (credito >= 4.99f)
		{
			this.nivelDaVip = 1;
		}
		this.salvarVip();
	}
}
