/*
 * Tracks stamina and a daily count of stamina refills, loading them from PlayerPrefs at start and
 * showing both in two Text fields every frame. Stamina regains 1 point every 180 seconds up to
 * 100, drains while training and, once per load, gets back time spent outside the game from the
 * SistemaDeHora on the same object. The vip component sets the refill cap, and arena entries spend
 * 5, 25 or 50 stamina and store a multiplier. Stamina above 450 or more than 6 refills loads the
 * "jogoCorrompido" scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class stamina : MonoBehaviour {

	private float staminaAtual;
	private float staminaMax;

	private int qtdAtualDeVezesQuePodeRecuperar;
	private int qtdMaxDeVezesQuePodeRecuperar;

	public Text infoTxtStamina;
	public Text infoTxtRecarga;

	private float cronometroRecuperarStamina;
	private bool perderStamina;

	public GameObject btnRecuperarStamina;

	private int nivelDaVip;
	private float cronometroRecuperarStaminaQuandoVoltarParaOJogo;

	private bool recarregou;

	// Use this for initialization
	void Start () {
		carregarStaminaAtualEMaxima ();
		cronometroRecuperarStamina = 0;
		recarregou = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The VIP level is read every frame. The cap is set only while the button is still hidden,
		// and carregarQtdDeRecargas does its work only once because of recarregou.
		nivelDaVip = GetComponent<vip>().getVip();
		if(nivelDaVip > 0)
		{
			if(!btnRecuperarStamina.activeSelf)
			{
				qtdMaxDeVezesQuePodeRecuperar = nivelDaVip;
				btnRecuperarStamina.SetActive(true);
			}
			carregarQtdDeRecargas ();
		}

		// Stamina is truncated for display, e.g. 42.97 shows as 42.
		infoTxtStamina.text = ((int)staminaAtual).ToString() + "/" + staminaMax.ToString();
		infoTxtRecarga.text = "(" + qtdAtualDeVezesQuePodeRecuperar.ToString() + "/" + qtdMaxDeVezesQuePodeRecuperar.ToString() + ")";
		recuperarStaminaAtual ();

		if(perderStamina)
		{
			// At 0.05 per second, one point is lost every 20 seconds of training. Reaching zero
			// stops all training, and any negative value is clamped to zero.
			staminaAtual -= 0.05f*Time.deltaTime;
			if(staminaAtual <= 0)
			{
				pararDeTreinarTudo();
				if(staminaAtual < 0)
				{
					staminaAtual = 0;
				}
			}
		}

		// This timer counts from 0 to 1 a single time, so the away-time recovery runs about one
		// second after load and never again for this component.
		if (cronometroRecuperarStaminaQuandoVoltarParaOJogo < 1) {
			cronometroRecuperarStaminaQuandoVoltarParaOJogo += Time.deltaTime;
			if (cronometroRecuperarStaminaQuandoVoltarParaOJogo >= 1) {
				recuperarStaminaQuandoVoltarParaOJogo ();
				}
		}
	}

	private void carregarStaminaAtualEMaxima()
	{
		staminaAtual = PlayerPrefs.GetFloat ("staminaAtual");

		staminaMax = PlayerPrefs.GetFloat ("staminaMax");
		verificarJogoCorrompido ();
	}

	private void recuperarStaminaAtual()
	{
		if (staminaAtual < 100) {
			cronometroRecuperarStamina += Time.deltaTime;
			// Leftover time past 180 seconds is discarded, not carried over.
			if (cronometroRecuperarStamina > 180) {
				staminaAtual ++;
				if(staminaAtual > 100)
				{
					staminaAtual = 100;
				}
				cronometroRecuperarStamina = 0;
			}
		}
	}

	/// <summary>
	/// Only 1, 5 and 10 are accepted. On false, stamina is left unchanged.
	/// </summary>
	public bool entrarNaInfinityArena(int multiplicador)
	{
		if (multiplicador == 1 && staminaAtual >= 5) {
			staminaAtual -= 5;
			PlayerPrefs.SetFloat("staminaAtual", staminaAtual);
			gerarMultiplicadorX1 ();
			return true;
		} else if(multiplicador == 5 && staminaAtual >= 25){
			staminaAtual -= 25;
			PlayerPrefs.SetFloat("staminaAtual", staminaAtual);
			gerarMultiplicadorX5 ();
			return true;
		} else if(multiplicador == 10 && staminaAtual >= 50){
			staminaAtual -= 50;
			PlayerPrefs.SetFloat("staminaAtual", staminaAtual);
			gerarMultiplicadorX10 ();
			return true;
		} else {
			return false;
		}
	}

	public void salvarStamina()
	{
		PlayerPrefs.SetFloat ("staminaAtual", staminaAtual);
		salvarQtdDeRecargas ();
	}

	public void gerarMultiplicadorX1()
	{
		PlayerPrefs.SetInt ("multiplicador", 1);
	}
	
	public void gerarMultiplicadorX5()
	{
		PlayerPrefs.SetInt ("multiplicador", 5);
	}
	
	public void gerarMultiplicadorX10()
	{
		PlayerPrefs.SetInt ("multiplicador", 10);
	}

	public float getStaminaAtual()
	{
		return staminaAtual;
	}

	public void zerarStaminaAtual()
	{
		staminaAtual = 0;
	}

	public void perderStaminaTreinando(int i)
	{
		if(i == 1)
		{
			perderStamina = true;
		} else {
			perderStamina = false;
		}
	}

	public void pararDeTreinarTudo()
	{
		perderStaminaTreinando(0);
		GetComponentInParent<moverMiniMonster>().setSistemaDeAndarAleatorioAtivado(true);
		GetComponentInParent<moverMiniMonster>().tornarTodosTreinandoFalso();
		GetComponentInParent<status>().pararTodosTreinos();
	}

	private void carregarQtdDeRecargas()
	{
		if (!recarregou) {
			//Caso não seja HOJE o ontem (verificado com a função "verificarSeAindaEHoje") significa que passou 1 dia
			if (!GetComponent < SistemaDeHora > ().verificarSeAindaEHoje()) {
				qtdAtualDeVezesQuePodeRecuperar = nivelDaVip;
			} else {
				qtdAtualDeVezesQuePodeRecuperar = PlayerPrefs.GetInt ("recarga");
			}
			salvarQtdDeRecargas();
			recarregou = true;
			verificarJogoCorrompido ();
		}
	}

	private void salvarQtdDeRecargas()
	{
		PlayerPrefs.SetInt("recarga", qtdAtualDeVezesQuePodeRecuperar);
	}

	public void recarregarStamina()
	{
		// Each use adds 100 and is allowed up to 350, so stamina stays within the 450 limit
		// checked at load.
		if(qtdAtualDeVezesQuePodeRecuperar > 0 && staminaAtual <= 350)
		{
			staminaAtual += 100;
			qtdAtualDeVezesQuePodeRecuperar --;
			salvarStamina();
			salvarQtdDeRecargas();
		}
	}

	private void recuperarStaminaQuandoVoltarParaOJogo()
	{
		if (PlayerPrefs.GetInt ("jaVerificouSTAMINA") == 0) {
			if (staminaAtual < 100) {
				// e.g. 3600 seconds away gives 0.005 * 3600 = 18 points, with fractions truncated.
				// The flag below blocks a repeat until SistemaDeHora sets it back to 0.
				staminaAtual += (int)(((0.005) * GetComponent<SistemaDeHora>().getSegundosForaDoJogo()));
				if(staminaAtual > 100)
				{
					staminaAtual = 100;
				}
			}
			PlayerPrefs.SetFloat("staminaAtual", staminaAtual);
			PlayerPrefs.SetInt("jaVerificouSTAMINA", 1);
		}
	}

	private void verificarJogoCorrompido()
	{
		// 450 is the 350 allowed before a refill plus its 100.
		if (staminaAtual > 450 || qtdAtualDeVezesQuePodeRecuperar > 6) {
			SceneManager.LoadScene ("jogoCorrompido");
		}
	}
}
