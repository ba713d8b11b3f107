/*
 * Button handlers that load the "titulo" scene or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sairDoJogo : MonoBehaviour
{
	public void voltarParaOTitulo()
	{
		SceneManager.LoadScene("titulo");
	}

	public void fecharOJogo()
	{
		Application.Quit();
	}
}
