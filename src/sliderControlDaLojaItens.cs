/*
 * Scrolls the ten item-shop buttons the same way as the monster shop, but with a travel of 1.5
 * units instead of 5.75. Start stores every button's world y, and Slider_Changed sets each button
 * to that stored y plus newValue times 1.5, keeping x and z, so the whole list moves as one block
 * and the layout never drifts across calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderControlDaLojaItens : MonoBehaviour
{
	public GameObject btnCenoura;

	public GameObject btnUva;

	public GameObject btnMaca;

	public GameObject btnPeixe;

	public GameObject btnCarne;

	public GameObject btnPocao;

	public GameObject btnAcessorioBasico;

	public GameObject btnAcessorioIntermediario;

	public GameObject btnAcessorioAvancado;

	public GameObject btnDoceRaro;

	/// <summary>
	/// Zero-scroll heights, filled in Start; until Start runs they are 0 and a call would put every
	/// button at the same height.
	/// </summary>
	private float yCenoura;

	private float yUva;

	private float yMaca;

	private float yPeixe;

	private float yCarne;

	private float yPocao;

	private float yAcessorioBasico;

	private float yAcessorioIntermediario;

	private float yAcessorioAvancado;

	private float yDoceRaro;

	public Scrollbar barraDeRolagemLoja;

	private void Start()
	{
		this.yCenoura = this.btnCenoura.transform.position.y;
		this.yUva = this.btnUva.transform.position.y;
		this.yMaca = this.btnMaca.transform.position.y;
		this.yPeixe = this.btnPeixe.transform.position.y;
		this.yCarne = this.btnCarne.transform.position.y;
		this.yPocao = this.btnPocao.transform.position.y;
		this.yAcessorioBasico = this.btnAcessorioBasico.transform.position.y;
		this.yAcessorioIntermediario = this.btnAcessorioIntermediario.transform.position.y;
		this.yAcessorioAvancado = this.btnAcessorioAvancado.transform.position.y;
		this.yDoceRaro = this.btnDoceRaro.transform.position.y;
	}

	/// <summary>
	/// Example: newValue 0.2 lifts each button 0.3 units above its baseline; 1 lifts it 1.5, and a
	/// negative value would move it below the baseline.
	/// </summary>
	public void Slider_Changed(float newValue)
	{
		// Read-modify-write on a copy because Vector3 is a struct; only y changes.
		Vector3 posicaoCenoura = this.btnCenoura.transform.position;
		posicaoCenoura.y = this.yCenoura + newValue * 1.5f;
		this.btnCenoura.transform.position = posicaoCenoura;
		Vector3 posicaoUva = this.btnUva.transform.position;
		posicaoUva.y = this.yUva + newValue * 1.5f;
		this.btnUva.transform.position = posicaoUva;
		Vector3 posicaoMaca = this.btnMaca.transform.position;
		posicaoMaca.y = this.yMaca + newValue * 1.5f;
		this.btnMaca.transform.position = posicaoMaca;
		Vector3 posicaoPeixe = this.btnPeixe.transform.position;
		posicaoPeixe.y = this.yPeixe + newValue * 1.5f;
		this.btnPeixe.transform.position = posicaoPeixe;
		Vector3 posicaoCarne = this.btnCarne.transform.position;
		posicaoCarne.y = this.yCarne + newValue * 1.5f;
		this.btnCarne.transform.position = posicaoCarne;
		Vector3 posicaoPocao = this.btnPocao.transform.position;
		posicaoPocao.y = this.yPocao + newValue * 1.5f;
		this.btnPocao.transform.position = posicaoPocao;
		Vector3 posicaoAcessorioBasico = this.btnAcessorioBasico.transform.position;
		posicaoAcessorioBasico.y = this.yAcessorioBasico + newValue * 1.5f;
		this.btnAcessorioBasico.transform.position = posicaoAcessorioBasico;
		Vector3 posicaoAcessorioIntermediario = this.btnAcessorioIntermediario.transform.position;
		posicaoAcessorioIntermediario.y = this.yAcessorioIntermediario + newValue * 1.5f;
		this.btnAcessorioIntermediario.transform.position = posicaoAcessorioIntermediario;
		Vector3 posicaoAcessorioAvancado = this.btnAcessorioAvancado.transform.position;
		posicaoAcessorioAvancado.y = this.yAcessorioAvancado + newValue * 1.5f;
		this.btnAcessorioAvancado.transform.position = posicaoAcessorioAvancado;
		// The last button follows the same rule, so the gap between any two buttons stays what it
		// was at Start.
		Vector3 posicaoDoceRaro = this.btnDoceRaro.transform.position;
		posicaoDoceRaro.y = this.yDoceRaro + newValue * 1.5f;
		this.btnDoceRaro.transform.position = posicaoDoceRaro;
	}
}
