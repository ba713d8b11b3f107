/*
 * Sets the sign to "Fazenda" with the saved nick on the next line.
 */
using UnityEngine;
using UnityEngine.UI;

public class placaDaFazenda : MonoBehaviour
{
	public Text fazenda;

	private void Start()
	{
		this.fazenda.text = "Fazenda\n" + PlayerPrefs.GetString("nick");
	}
}
