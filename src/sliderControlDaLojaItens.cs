using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls the shop's item buttons, the same way as the creature list but over a shorter range.
/// </summary>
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

	/// <summary>
	/// Start heights captured once; all later positions are offsets from these.
	/// </summary>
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
	/// Each item goes to its start height plus newValue times 1.5. Example: start y 1 gives 1.75 at
	/// value 0.5 and 2.5 at value 1.
	/// </summary>
	public void Slider_Changed(float newValue)
	{
		Vector3 position = this.btnCenoura.transform.position;
		// The same 1.5 factor must be kept on every item so relative spacing is preserved.
		position.y = this.yCenoura + newValue * 1.5f;
		this.btnCenoura.transform.position = position;
		Vector3 position2 = this.btnUva.transform.position;
		position2.y = this.yUva + newValue * 1.5f;
		this.btnUva.transform.position = position2;
		Vector3 position3 = this.btnMaca.transform.position;
		position3.y = this.yMaca + newValue * 1.5f;
		this.btnMaca.transform.position = position3;
		Vector3 position4 = this.btnPeixe.transform.position;
		position4.y = this.yPeixe + newValue * 1.5f;
		this.btnPeixe.transform.position = position4;
		Vector3 position5 = this.btnCarne.transform.position;
		position5.y = this.yCarne + newValue * 1.5f;
		this.btnCarne.transform.position = position5;
		Vector3 position6 = this.btnPocao.transform.position;
		position6.y = this.yPocao + newValue * 1.5f;
		this.btnPocao.transform.position = position6;
		Vector3 position7 = this.btnAcessorioBasico.transform.position;
		position7.y = this.yAcessorioBasico + newValue * 1.5f;
		this.btnAcessorioBasico.transform.position = position7;
		Vector3 position8 = this.btnAcessorioIntermediario.transform.position;
		position8.y = this.yAcessorioIntermediario + newValue * 1.5f;
		this.btnAcessorioIntermediario.transform.position = position8;
		Vector3 position9 = this.btnAcessorioAvancado.transform.position;
		position9.y = this.yAcessorioAvancado + newValue * 1.5f;
		this.btnAcessorioAvancado.transform.position = position9;
		Vector3 position10 = this.btnDoceRaro.transform.position;
		position10.y = this.yDoceRaro + newValue * 1.5f;
		this.btnDoceRaro.transform.position = position10;
	}
}
