using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls the shop's creature buttons by moving each one from its start height as the scrollbar
/// value changes.
/// </summary>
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

	/// <summary>
	/// Start heights are read once here; moving a button in the layout after Start is lost, since
	/// every scroll step measures from these values.
	/// </summary>
	private void Start()
	{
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
	/// Each button goes to its start height plus newValue times 5.75 world units, so at value 0
	/// everything sits where it began and at 1 it has risen 5.75. Example: a start y of -2 becomes
	/// 0.875 at value 0.5.
	/// </summary>
	public void Slider_Changed(float newValue)
	{
		// Only y is replaced; x and z keep their current values so horizontal layout is untouched.
		Vector3 position = this.btnKengaskhan.transform.position;
		float y = this.yKengaskhan;
		float num = 5.75f;
		// The 5.75 range is repeated for every button below; changing it for one and not the
		// others breaks the list's spacing.
		position.y = y + newValue * num;
		this.btnKengaskhan.transform.position = position;
		Vector3 position2 = this.btnScyther.transform.position;
		float y2 = this.yScyther;
		float num2 = 5.75f;
		position2.y = y2 + newValue * num2;
		this.btnScyther.transform.position = position2;
		Vector3 position3 = this.btnPinsir.transform.position;
		float y3 = this.yPinsir;
		float num3 = 5.75f;
		position3.y = y3 + newValue * num3;
		this.btnPinsir.transform.position = position3;
		Vector3 position4 = this.btnTauros.transform.position;
		float y4 = this.yTauros;
		float num4 = 5.75f;
		position4.y = y4 + newValue * num4;
		this.btnTauros.transform.position = position4;
		Vector3 position5 = this.btnOmanyte.transform.position;
		float y5 = this.yOmanyte;
		float num5 = 5.75f;
		position5.y = y5 + newValue * num5;
		this.btnOmanyte.transform.position = position5;
		Vector3 position6 = this.btnKabuto.transform.position;
		float y6 = this.yKabuto;
		float num6 = 5.75f;
		position6.y = y6 + newValue * num6;
		this.btnKabuto.transform.position = position6;
		Vector3 position7 = this.btnSnorlax.transform.position;
		float y7 = this.ySnorlax;
		float num7 = 5.75f;
		position7.y = y7 + newValue * num7;
		this.btnSnorlax.transform.position = position7;
		Vector3 position8 = this.btnArticuno.transform.position;
		float y8 = this.yArticuno;
		float num8 = 5.75f;
		position8.y = y8 + newValue * num8;
		this.btnArticuno.transform.position = position8;
		Vector3 position9 = this.btnZapdos.transform.position;
		float y9 = this.yZapdos;
		float num9 = 5.75f;
		position9.y = y9 + newValue * num9;
		this.btnZapdos.transform.position = position9;
		Vector3 position10 = this.btnMoltres.transform.position;
		float y10 = this.yMoltres;
		float num10 = 5.75f;
		position10.y = y10 + newValue * num10;
		this.btnMoltres.transform.position = position10;
		Vector3 position11 = this.btnDratini.transform.position;
		float y11 = this.yDratini;
		float num11 = 5.75f;
		position11.y = y11 + newValue * num11;
		this.btnDratini.transform.position = position11;
		Vector3 position12 = this.btnMewtwo.transform.position;
		float y12 = this.yMewtwo;
		float num12 = 5.75f;
		position12.y = y12 + newValue * num12;
		this.btnMewtwo.transform.position = position12;
		Vector3 position13 = this.btnMew.transform.position;
		float y13 = this.yMew;
		float num13 = 5.75f;
		position13.y = y13 + newValue * num13;
		this.btnMew.transform.position = position13;
	}
}
