/*
 * Scrolls a fixed column of thirteen shop buttons by moving each one vertically from the height it
 * had at Start. Start records every button's world y once; Slider_Changed then places each button
 * at that stored y plus the new value times 5.75, leaving x and z as they are. Because positions
 * are always rebuilt from the stored baseline rather than nudged from the current spot, repeated
 * calls never drift, and Start must run before the first call or the baseline is zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderControlDaLoja : MonoBehaviour
{
	public GameObject btnKengaskhan;

	public GameObject btnScyther;

	public GameObject btnPinsir;

	public GameObject btnTauros;

	public GameObject btnOmanyte;

	public GameObject btnKabuto;

	public GameObject btnSnorlax;

	public GameObject btnArticuno;

	public GameObject btnZapdos;

	public GameObject btnMoltres;

	public GameObject btnDratini;

	public GameObject btnMewtwo;

	public GameObject btnMew;

	/// <summary>
	/// Baseline world y per button, read once in Start and never updated.
	/// </summary>
	private float yKengaskhan;

	private float yScyther;

	private float yPinsir;

	private float yTauros;

	private float yOmanyte;

	private float yKabuto;

	private float ySnorlax;

	private float yArticuno;

	private float yZapdos;

	private float yMoltres;

	private float yDratini;

	private float yMewtwo;

	private float yMew;

	public Scrollbar barraDeRolagemLoja;

	private void Start()
	{
		// The buttons' positions at Start become their positions for a value of 0.
		this.yKengaskhan = this.btnKengaskhan.transform.position.y;
		this.yScyther = this.btnScyther.transform.position.y;
		this.yPinsir = this.btnPinsir.transform.position.y;
		this.yTauros = this.btnTauros.transform.position.y;
		this.yOmanyte = this.btnOmanyte.transform.position.y;
		this.yKabuto = this.btnKabuto.transform.position.y;
		this.ySnorlax = this.btnSnorlax.transform.position.y;
		this.yArticuno = this.btnArticuno.transform.position.y;
		this.yZapdos = this.btnZapdos.transform.position.y;
		this.yMoltres = this.btnMoltres.transform.position.y;
		this.yDratini = this.btnDratini.transform.position.y;
		this.yMewtwo = this.btnMewtwo.transform.position.y;
		this.yMew = this.btnMew.transform.position.y;
	}

	/// <summary>
	/// A value of 0 puts each button at its baseline; 0.5 lifts every button by 2.875 units and 1
	/// lifts them by 5.75, so all keep their spacing.
	/// </summary>
	public void Slider_Changed(float newValue)
	{
		// Vector3 is a struct, so the position is copied, edited and assigned back; assigning
		// transform.position.y directly would not compile.
		Vector3 posicaoKengaskhan = this.btnKengaskhan.transform.position;
		// Absolute, not added to the current y, so the result depends only on newValue.
		posicaoKengaskhan.y = this.yKengaskhan + newValue * 5.75f;
		this.btnKengaskhan.transform.position = posicaoKengaskhan;
		Vector3 posicaoScyther = this.btnScyther.transform.position;
		posicaoScyther.y = this.yScyther + newValue * 5.75f;
		this.btnScyther.transform.position = posicaoScyther;
		Vector3 posicaoPinsir = this.btnPinsir.transform.position;
		posicaoPinsir.y = this.yPinsir + newValue * 5.75f;
		this.btnPinsir.transform.position = posicaoPinsir;
		Vector3 posicaoTauros = this.btnTauros.transform.position;
		posicaoTauros.y = this.yTauros + newValue * 5.75f;
		this.btnTauros.transform.position = posicaoTauros;
		Vector3 posicaoOmanyte = this.btnOmanyte.transform.position;
		posicaoOmanyte.y = this.yOmanyte + newValue * 5.75f;
		this.btnOmanyte.transform.position = posicaoOmanyte;
		Vector3 posicaoKabuto = this.btnKabuto.transform.position;
		posicaoKabuto.y = this.yKabuto + newValue * 5.75f;
		this.btnKabuto.transform.position = posicaoKabuto;
		Vector3 posicaoSnorlax = this.btnSnorlax.transform.position;
		posicaoSnorlax.y = this.ySnorlax + newValue * 5.75f;
		this.btnSnorlax.transform.position = posicaoSnorlax;
		Vector3 posicaoArticuno = this.btnArticuno.transform.position;
		posicaoArticuno.y = this.yArticuno + newValue * 5.75f;
		this.btnArticuno.transform.position = posicaoArticuno;
		Vector3 posicaoZapdos = this.btnZapdos.transform.position;
		posicaoZapdos.y = this.yZapdos + newValue * 5.75f;
		this.btnZapdos.transform.position = posicaoZapdos;
		Vector3 posicaoMoltres = this.btnMoltres.transform.position;
		posicaoMoltres.y = this.yMoltres + newValue * 5.75f;
		this.btnMoltres.transform.position = posicaoMoltres;
		Vector3 posicaoDratini = this.btnDratini.transform.position;
		posicaoDratini.y = this.yDratini + newValue * 5.75f;
		this.btnDratini.transform.position = posicaoDratini;
		Vector3 posicaoMewtwo = this.btnMewtwo.transform.position;
		posicaoMewtwo.y = this.yMewtwo + newValue * 5.75f;
		this.btnMewtwo.transform.position = posicaoMewtwo;
		Vector3 posicaoMew = this.btnMew.transform.position;
		posicaoMew.y = this.yMew + newValue * 5.75f;
		this.btnMew.transform.position = posicaoMew;
	}
}
