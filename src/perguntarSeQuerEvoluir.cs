/*
 * Prompt asking whether the monster saved under "nick"+mm may evolve; accepting triggers the
 * linked monster's evolution and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class perguntarSeQuerEvoluir : MonoBehaviour
{
	public GameObject mineMonsterRespectivo;

	public Text mensagemDeEvolucao;

	public int mm;

	private void Update()
	{
		// Rebuilt each frame; mm=2 reads key nick2.
		this.mensagemDeEvolucao.text = PlayerPrefs.GetString("nick" + this.mm) + " quer evoluir. Deseja permitir a evolução?";
	}

	public void evoluir()
	{
		this.mineMonsterRespectivo.GetComponent<moverMiniMonster>().evoluirOMineMonster();
		this.desligarPainel();
	}

	public void desligarPainel()
	{
		if (base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(false);
		}
	}
}
