using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Owns the player's diamond balance, stored as an int under a single PlayerPrefs key. Also runs
/// the rewarded-ad flow with a 240-second cooldown between ads started through assistirPropaganada.
/// </summary>
public class diamantes : MonoBehaviour
{
	private int diamante; //diamantes do jogador
	public Text infoTxtDiamante; //apresenta os diamantes

	public Text infoTxtOutraPropaganda; //apresenta para ver outra propaganda

	private float cronometro;
	private float cronometroMostrarTempo; //mostra o texto que não pode assistir outra propaganda

	private float cronometroParaOutraPropaganda;
	private float cronometroMostrarTempoParaOutraPropaganda;
	
	private bool ativarCronometro;
	private bool ativarPropaganda;
	private bool ativarMostrarTempoParaOutraPropaganda;

	private float aleatorio;

	public GameObject CentroDeComida;

    // Use this for initialization
    void Start ()
	{
		carregarDiamantes(); //carrega os diamantes
		ativarCronometro = false;
		ativarPropaganda = true;
		ativarMostrarTempoParaOutraPropaganda = false;
		// Seconds until another ad may start, 4 minutes. Update resets it to the same value when
		// it runs out.
		cronometroParaOutraPropaganda = 60 * 4;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (ativarCronometro)
		{
			cronometro += Time.deltaTime;
			// The reward is paid once 3 seconds of frame time have passed since ativarCronometro
			// was set. receberPremio then clears the flag so it pays only once.
			receberPremio();
		}
        if (!ativarPropaganda)
        {
			cronometroParaOutraPropaganda -= Time.deltaTime;
			if (cronometroParaOutraPropaganda <= 0)
			{
				ativarPropaganda = true;
				cronometroParaOutraPropaganda = 60 * 4;
				infoTxtOutraPropaganda.text = string.Empty;
			}
		}
		if (ativarMostrarTempoParaOutraPropaganda)
		{
			cronometroMostrarTempoParaOutraPropaganda+= Time.deltaTime;
			// Shows the remaining cooldown, truncated to whole seconds, for 3 seconds after a
			// refused request.
			infoTxtOutraPropaganda.text = "Ver outra propaganda: " + (int)cronometroParaOutraPropaganda;
			if (cronometroMostrarTempoParaOutraPropaganda >= 3)
			{
				ativarMostrarTempoParaOutraPropaganda = false;
				cronometroMostrarTempoParaOutraPropaganda = 0;
				infoTxtOutraPropaganda.text = string.Empty;
			}
		}
	}
    
	       /*POSSIBILIDADES PARA ASSISTIR PROPAGANDA */

	public void assistirPropaganada()
	{
		if (ativarPropaganda){
			ativarCronometro = true;
			if (GetComponent<ads>().enabled == false){
				GetComponent<ads>().enabled = true;
			}
			ativarPropaganda = false;
		}
		else
		{
			ativarMostrarTempoParaOutraPropaganda = true;
		}
	}

	public void assistirPropaganada2()
	{
		// This path skips the local cooldown and lets SistemaDeHora decide alone. A false result
		// also sets ativarPropaganda to false, which starts the countdown in Update.
		ativarPropaganda = GetComponent<SistemaDeHora>().verificarSeGuardaMinutoOuSeVerifica();
        if (ativarPropaganda)
        {
			ativarCronometro = true;
			if (GetComponent<ads>().enabled == false){
				GetComponent<ads>().enabled = true;
			}
        }
		
	}

	       /*FIM POSSIBILIDADES PARA ASSISTIR PROPAGANDAS */




	private void receberPremio()
	{

		if (cronometro >= 3) //valor para dar o reforço ao jogador após assistir a propaganada
		{

			// The integer overload excludes the upper bound, so this grants 1 to 4 diamonds.
			diamante += UnityEngine.Random.Range(1,5); //Receber diamantes pela propaganda

			cronometro = 0; //zerar o cronometro

			GetComponent<ads>().enabled = false; //desativar ads

			//CHANCE DE RECEBER ACESSORIO BONUS  1/40
            if (Random.Range(0f, 100f) < 2.5f) //2,5% de chance
            {
				GetComponentInParent<acessorioDeCaptura>().adicionarQtdAcessorioBasico();
			}

			//CHANCE DE RECEBER OUTROS ITENS
            if (Random.Range(0f, 100f) < 4) //4% de chance
            {
				aleatorio = Random.Range(0f, 100f);
				if (aleatorio > 50)
				{
					CentroDeComida.GetComponent<Comida>().adicionarUva();
				}
				else if (aleatorio > 50)
				{
					CentroDeComida.GetComponent<Comida>().adicionarCenoura();
				}
				else if (aleatorio > 25)
				{
					CentroDeComida.GetComponent<Comida>().adicionarMaca();
				}
				else if (aleatorio > 10)
				{
					CentroDeComida.GetComponent<Comida>().adicionarPeixe();
				}
				else
				{
					CentroDeComida.GetComponent<Comida>().adicionarCarne();
				}
            }
			ativarCronometro = false; //desativar cronometro
			// Save must come before load. carregarDiamantes reads the balance back from
			// PlayerPrefs, so swapping these would drop the reward just added.
			salvarPrefDeDiamante();
			carregarDiamantes();
		}
	}




	      /*METODOS RELACIONADOS COM PREFERENCIA DE SALVAR DIAMANTE */
	private void carregarDiamantes()
	{
		diamante = PlayerPrefs.GetInt("mary");
		// A stored balance above 49999 loads the "jogoCorrompido" scene instead of showing the
		// value.
		verificarJogoCorrompido();
		infoTxtDiamante.text = "x " + diamante;
	}
	public void salvarDiamantes()
	{
		salvarPrefDeDiamante();
		carregarDiamantes();
	}
	private void salvarPrefDeDiamante()
	{
		PlayerPrefs.SetInt("mary", diamante);
	}
    private void verificarJogoCorrompido()
    {
		if (diamante > 49999) {
			SceneManager.LoadScene("jogoCorrompido");
		}
    }
	      /*FIM METODOS RELACIONADOS COM PREFERENCIA DE SALVAR DIAMANTE */





		/* COMPRAR MOEDA */

	private void compraDe20Diamantes()
    {
		// Purchases add to the stored value, not to the diamante field, and then reload. Any
		// change to diamante that was not saved yet is overwritten.
		PlayerPrefs.SetInt("mary", PlayerPrefs.GetInt("mary") + 20);
		carregarDiamantes();
	}
	public void comprar20Diamantes()
    {
		compraDe20Diamantes();
	}
	private void compraDe100Diamantes()
	{
		PlayerPrefs.SetInt("mary", PlayerPrefs.GetInt("mary") + 100);
		carregarDiamantes();
	}
	public void comprar100Diamantes()
	{
		compraDe100Diamantes();
	}
	private void compraDe400Diamantes()
	{
		PlayerPrefs.SetInt("mary", PlayerPrefs.GetInt("mary") + 400);
		carregarDiamantes();
	}
	public void comprar400Diamantes()
	{
		compraDe400Diamantes();
	}
	private void compraDe600Diamantes()
    {
		PlayerPrefs.SetInt("mary", PlayerPrefs.GetInt("mary") + 600);
		carregarDiamantes();
	}
	public void comprar600Diamantes()
    {
		compraDe600Diamantes();
	}
	private void compraDe800Diamantes()
	{
		PlayerPrefs.SetInt("mary", PlayerPrefs.GetInt("mary") + 800);
		carregarDiamantes();
	}
	public void comprar800Diamantes()
	{
		compraDe800Diamantes();
	}

		/* FIM COMPRAS */



		/* METODOS PARA OUTROS SCRIPTS */

	public int getDiamantes()
    {
		return diamante;
    }
	       
    public bool reduzirDiamantes(int diamantes)
    {
		return reduzirDiamantesPrivado(diamantes);
    }


		/* FIM METODOS PARA OUTROS SCRIPTS */

		/* METODOS INTERNOS */
	private bool reduzirDiamantesPrivado(int diamantes)
    {
		// When the balance is too low, nothing changes and false is returned. An exact balance is
		// spent down to 0. On success the new value is saved and the text refreshed.
		if (diamante >= diamantes)
		{
			diamante = diamante - diamantes;
			salvarDiamantes();
			return true;
		} else
        {
			return false;
        }
    }

		/* FIM METODOS INTERNOS */
}
