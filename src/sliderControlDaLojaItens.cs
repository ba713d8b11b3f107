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
		float y = this.yCenoura;
		float num = 1.5f;
		// The same 1.5 factor must be kept on every item so relative spacing is preserved.
		position.y = y + newValue * num;
		this.btnCenoura.transform.position = position;
		Vector3 position2 = this.btnUva.transform.position;
		float y2 = this.yUva;
		float num2 = 1.5f;
		position2.y = y2 + newValue * num2;
		this.btnUva.transform.position = position2;
		Vector3 position3 = this.btnMaca.transform.position;
		float y3 = this.yMaca;
		float num3 = 1.5f;
		position3.y = y3 + newValue * num3;
		this.btnMaca.transform.position = position3;
		Vector3 position4 = this.btnPeixe.transform.position;
		float y4 = this.yPeixe;
		float num4 = 1.5f;
		position4.y = y4 + newValue * num4;
		this.btnPeixe.transform.position = position4;
		Vector3 position5 = this.btnCarne.transform.position;
		float y5 = this.yCarne;
		float num5 = 1.5f;
		position5.y = y5 + newValue * num5;
		this.btnCarne.transform.position = position5;
		Vector3 position6 = this.btnPocao.transform.position;
		float y6 = this.yPocao;
		float num6 = 1.5f;
		position6.y = y6 + newValue * num6;
		this.btnPocao.transform.position = position6;
		Vector3 position7 = this.btnAcessorioBasico.transform.position;
		float y7 = this.yAcessorioBasico;
		float num7 = 1.5f;
		position7.y = y7 + newValue * num7;
		this.btnAcessorioBasico.transform.position = position7;
		Vector3 position8 = this.btnAcessorioIntermediario.transform.position;
		float y8 = this.yAcessorioIntermediario;
		float num8 = 1.5f;
		position8.y = y8 + newValue * num8;
		this.btnAcessorioIntermediario.transform.position = position8;
		Vector3 position9 = this.btnAcessorioAvancado.transform.position;
		float y9 = this.yAcessorioAvancado;
		float num9 = 1.5f;
		position9.y = y9 + newValue * num9;
		this.btnAcessorioAvancado.transform.position = position9;
		Vector3 position10 = this.btnDoceRaro.transform.position;
		float y10 = this.yDoceRaro;
		float num10 = 1.5f;
		position10.y = y10 + newValue * num10;
		this.btnDoceRaro.transform.position = position10;
	}
}
