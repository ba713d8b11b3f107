/*
 * Clears this object's Text once it has stayed non-empty for 3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class zerarTexto : MonoBehaviour
{
	private float cronometroZerarTexto;

	public bool textoTrocado;

	private void Start()
	{
		this.cronometroZerarTexto = 0f;
		this.textoTrocado = false;
	}

	private void Update()
	{
		// Setting textoTrocado restarts the 3 seconds, so text set at 0 and flagged at 2 clears at
		// 5.
		if (this.textoTrocado)
		{
			this.textoTrocado = false;
			this.cronometroZerarTexto = 0f;
		}
		if (base.gameObject.GetComponent<Text>().text != string.Empty)
		{
			this.cronometroZerarTexto += Time.deltaTime;
			if (this.cronometroZerarTexto >= 3f)
			{
				base.gameObject.GetComponent<Text>().text = string.Empty;
				this.cronometroZerarTexto = 0f;
			}
		}
	}
}
