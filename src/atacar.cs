/*
 * Drives the player's four attack buttons. Each public chamarAtaqueN checks a shared 1.4 second
 * delay, that slot's own cooldown and the attack name saved under the PlayerPrefs key "ataqueN".
 * When all pass, usarAtaque spawns the matching projectile prefab at this object's position and
 * writes the command line, and defininrCooldown sets that slot's countdown. Update then runs both
 * timers down with Time.deltaTime, shows each remaining cooldown as a whole number in its Text,
 * and re-enables a slot when its countdown reaches zero. The four slots keep separate cooldown and
 * enabled fields, while podeAtacarDeNovo is shared by all of them.
 */
using UnityEngine;
using UnityEngine.UI;

public class atacar : MonoBehaviour
{
	/// <summary>
	/// Seconds counted while podeAtacarDeNovo is false; set back to 0 once it reaches 1.4.
	/// </summary>
	private float cronometroAtacarDeNovo;
	/// <summary>
	/// Shared gate for all four slots. Any successful chamarAtaqueN call clears it and Update sets
	/// it again after 1.4 seconds, so even two different slots cannot fire back to back.
	/// </summary>
	private bool podeAtacarDeNovo;

	/// <summary>
	/// Projectile prefabs, one for each attack name that usarAtaque recognises; the slot's saved
	/// string selects which one is instantiated.
	/// </summary>
	public GameObject bolaDeFogo;
	public GameObject bolha;
	public GameObject bolaEletrica;
	public GameObject folhaNavalha;
	public GameObject lancarPedra;
	public GameObject bolaPsiquica;
	public GameObject bolaNegra;
	public GameObject ventoDePrata;
	public GameObject ossoBumerangue;
	public GameObject megaSoco;
	public GameObject cabecada;
	public GameObject tesouraX;
	public GameObject golpeDeCorpo;
	public GameObject rajada;
	public GameObject ataqueDeAsa;

	/// <summary>
	/// Per-slot labels showing the remaining cooldown, truncated to a whole number, or empty once
	/// the cooldown is exactly 0.
	/// </summary>
	public Text infoColdown1;
	public Text infoColdown2;
	public Text infoColdown3;
	public Text infoColdown4;

	/// <summary>
	/// Receives the "&lt;nick&gt;, use &lt;attack&gt;!" line built by usarAtaque; its zerarTexto
	/// component is flagged after each change.
	/// </summary>
	public Text comandosDeAtaque;

	private float cronometroAtaque1;
	private float cronometroAtaque2;
	private float cronometroAtaque3;
	private float cronometroAtaque4;

	/// <summary>
	/// Remaining cooldown seconds per slot; defininrCooldown sets it to 5 and Update counts it down
	/// to 0.
	/// </summary>
	private float coldownAtaque1;
	private float coldownAtaque2;
	private float coldownAtaque3;
	private float coldownAtaque4;

	/// <summary>
	/// True while a slot can fire; cleared on use and restored by Update when that slot's cooldown
	/// reaches 0.
	/// </summary>
	private bool ataque1Ativado;
	private bool ataque2Ativado;
	private bool ataque3Ativado;
	private bool ataque4Ativado;

	/// <summary>
	/// All slots start ready. The cooldown fields keep their default of 0, which Update shows as
	/// empty labels.
	/// </summary>
	void Start () {
		podeAtacarDeNovo = true;
		ataque1Ativado = true;
		ataque2Ativado = true;
		ataque3Ativado = true;
		ataque4Ativado = true;
		cronometroAtaque1 = 0;
		cronometroAtaque2 = 0;
		cronometroAtaque3 = 0;
		cronometroAtaque4 = 0;

	}

	/// <summary>
	/// Labels are refreshed before the timers advance, so each label shows the value left by the
	/// previous frame.
	/// </summary>
	void Update () {
		if (coldownAtaque1 > 0) {
			// The cast truncates, e.g. 4.7 seconds left shows "4" and 0.3 shows "0". The label
			// only empties when the countdown has been clamped to exactly 0.
			infoColdown1.text = ((int)coldownAtaque1).ToString ();
		} else if (coldownAtaque1 == 0) {
			infoColdown1.text = string.Empty;
		}

		if (coldownAtaque2 > 0) {
			infoColdown2.text = ((int)coldownAtaque2).ToString ();
		} else if (coldownAtaque2 == 0) {
			infoColdown2.text = string.Empty;
		}

		if (coldownAtaque3 > 0) {
			infoColdown3.text = ((int)coldownAtaque3).ToString ();
		} else if (coldownAtaque3 == 0) {
			infoColdown3.text = string.Empty;
		}

		if (coldownAtaque4 > 0) {
			infoColdown4.text = ((int)coldownAtaque4).ToString ();
		} else if (coldownAtaque4 == 0) {
			infoColdown4.text = string.Empty;
		}

		if (!podeAtacarDeNovo) { //delay para mm poder atacar novamente
			cronometroAtacarDeNovo += Time.deltaTime;
			// Resetting to 0 rather than subtracting 1.4 discards any overshoot from the last
			// frame.
			if (cronometroAtacarDeNovo >= 1.4f) {
				podeAtacarDeNovo = true;
				cronometroAtacarDeNovo = 0;
			}
		}

		// A slot counts down only while it is disabled. Reaching or passing 0 clamps the value to
		// exactly 0, which lets the label clear, and re-enables the slot. E.g. 0.01 left minus a
		// 0.016 frame gives -0.006, which is stored as 0.
		if (ataque1Ativado == false) {
			if (coldownAtaque1 > 0) {
				coldownAtaque1 -= Time.deltaTime;
				if (coldownAtaque1 <= 0) {
					coldownAtaque1 = 0;
					ataque1Ativado = true;
				}
			}
		}

		if (ataque2Ativado == false) {
			if (coldownAtaque2 > 0) {
				coldownAtaque2 -= Time.deltaTime;
				if (coldownAtaque2 <= 0) {
					coldownAtaque2 = 0;
					ataque2Ativado = true;
				}
			}
		}

		if (ataque3Ativado == false) {
			if (coldownAtaque3 > 0) {
				coldownAtaque3 -= Time.deltaTime;
				if (coldownAtaque3 <= 0) {
					coldownAtaque3 = 0;
					ataque3Ativado = true;
				}
			}
		}

		if (ataque4Ativado == false) {
			if (coldownAtaque4 > 0) {
				coldownAtaque4 -= Time.deltaTime;
				if (coldownAtaque4 <= 0) {
					coldownAtaque4 = 0;
					ataque4Ativado = true;
				}
			}
		}
	}

	/// <summary>
	/// Called by UI buttons. Slot 1 fires only when the shared delay is over, the slot is off
	/// cooldown and "ataque1" holds a name (PlayerPrefs.GetString returns an empty string for a
	/// missing key). An object tagged "enemy" must also exist and the player's movimento must not
	/// be marked morto. If any check fails, the press is ignored.
	/// </summary>
	public void chamarAtaque1() { //Botões
		if (podeAtacarDeNovo && ataque1Ativado && PlayerPrefs.GetString ("ataque1") != string.Empty) {
			if (GameObject.FindWithTag ("enemy") && !GameObject.FindWithTag ("player").GetComponent<movimento> ().morto) {
				// The gate is closed before spawning. The cooldown is set before the slot is
				// disabled because Update only counts a disabled slot down while its cooldown is
				// above 0.
				podeAtacarDeNovo = false;
				usarAtaque (PlayerPrefs.GetString ("ataque1"));
				defininrCooldown (1);
				ataque1Ativado = false;
			}
		}
	}

	/// <summary>
	/// Same rules as chamarAtaque1, using the "ataque2" key and slot 2's fields.
	/// </summary>
	public void chamarAtaque2() { //Botões
		if (podeAtacarDeNovo && ataque2Ativado && PlayerPrefs.GetString ("ataque2") != string.Empty) {
			if (GameObject.FindWithTag ("enemy") && !GameObject.FindWithTag ("player").GetComponent<movimento> ().morto) {
				podeAtacarDeNovo = false;
				usarAtaque (PlayerPrefs.GetString ("ataque2"));
				defininrCooldown (2);
				ataque2Ativado = false;
			}
		}
	}

	/// <summary>
	/// Same rules as chamarAtaque1, using the "ataque3" key and slot 3's fields.
	/// </summary>
	public void chamarAtaque3() { //Botões
		if (podeAtacarDeNovo && ataque3Ativado && PlayerPrefs.GetString ("ataque3") != string.Empty) {
			if (GameObject.FindWithTag ("enemy") && !GameObject.FindWithTag ("player").GetComponent<movimento> ().morto) {
				podeAtacarDeNovo = false;
				usarAtaque (PlayerPrefs.GetString ("ataque3"));
				defininrCooldown (3);
				ataque3Ativado = false;
			}
		}
	}

	/// <summary>
	/// Same rules as chamarAtaque1, using the "ataque4" key and slot 4's fields.
	/// </summary>
	public void chamarAtaque4() { //Botões
		if (podeAtacarDeNovo && ataque4Ativado && PlayerPrefs.GetString ("ataque4") != string.Empty) {
			if (GameObject.FindWithTag ("enemy") && !GameObject.FindWithTag ("player").GetComponent<movimento> ().morto) {
				podeAtacarDeNovo = false;
				usarAtaque (PlayerPrefs.GetString ("ataque4"));
				defininrCooldown (4);
				ataque4Ativado = false;
			}
		}
	}


	/// <summary>
	/// Builds the command text from the nickname saved under "nick" plus the selected index (index
	/// 2 reads "nick2"). It then spawns the prefab whose name matches the attack string, at this
	/// object's position with no rotation. A name that matches none of the branches still resets
	/// the text to the bare nickname and spawns nothing.
	/// </summary>
	private void usarAtaque(string ataque) {
		comandosDeAtaque.text = PlayerPrefs.GetString ("nick" + PlayerPrefs.GetInt ("mmSelecionado"));
		if (ataque == "bolaDeFogo") {
			comandosDeAtaque.text += ", use Bola de Fogo!";
			Instantiate (bolaDeFogo, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "bolha") {
			comandosDeAtaque.text += ", use Bolha!";
			Instantiate (bolha, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "bolaEletrica") {
			comandosDeAtaque.text += ", use Bola Eletrica!";
			Instantiate (bolaEletrica, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "folhaNavalha") {
			// Folha Navalha spawns two projectiles instead of one: the first 0.05 left and 0.05
			// up, the second 0.05 down.
			comandosDeAtaque.text += ", use Folha Navalha!";
			Instantiate (folhaNavalha, new Vector3 (transform.position.x-0.05f, transform.position.y+0.05f, transform.position.z), Quaternion.identity);
			Instantiate (folhaNavalha, new Vector3 (transform.position.x, transform.position.y-0.05f, transform.position.z), Quaternion.identity);
		} else if (ataque == "lancarPedra") {
			comandosDeAtaque.text += ", use Lançar Pedra!";
			Instantiate (lancarPedra, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "bolaPsiquica") {
			comandosDeAtaque.text += ", use Bola Psiquica!";
			Instantiate (bolaPsiquica, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "bolaNegra") {
			comandosDeAtaque.text += ", use Bola Negra!";
			Instantiate (bolaNegra, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "ventoDePrata") {
			comandosDeAtaque.text += ", use Vento de Prata!";
			Instantiate (ventoDePrata, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "ossoBumerangue") {
			comandosDeAtaque.text += ", use Osso Bumerangue!";
			Instantiate (ossoBumerangue, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "megaSoco") {
			comandosDeAtaque.text += ", use Mega Soco!";
			Instantiate (megaSoco, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "cabecada") {
			comandosDeAtaque.text += ", use Cabeçada!";
			Instantiate (cabecada, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "tesouraX") {
			comandosDeAtaque.text += ", use Tesoura-X!";
			Instantiate (tesouraX, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "golpeDeCorpo") {
			comandosDeAtaque.text += ", use Golpe de Corpo!";
			Instantiate (golpeDeCorpo, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "rajada") {
			comandosDeAtaque.text += ", use Rajada de Vento!";
			Instantiate (rajada, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		} else if (ataque == "ataqueDeAsa") {
			comandosDeAtaque.text += ", use Ataque de Asa!";
			Instantiate (ataqueDeAsa, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
		}

		// Flags the text's zerarTexto component after every call, including one where no attack
		// name matched.
		comandosDeAtaque.GetComponent<zerarTexto>().textoTrocado = true;
	}

	/// <summary>
	/// Sets the chosen slot's cooldown from the attack name saved for that slot. Every listed name
	/// maps to 5 seconds, so each matched use is followed by a 5 second countdown. A slot number
	/// outside 1 to 4, or a name not listed, leaves the cooldown as it was.
	/// </summary>
	private void defininrCooldown(int numeroDoAtaque) {
		if (numeroDoAtaque == 1) {
			if (PlayerPrefs.GetString ("ataque1") == "bolaDeFogo") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "bolha") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "bolaEletrica") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "folhaNavalha") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "lancarPedra") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "bolaPsiquica") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "bolaNegra") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "ventoDePrata") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "ossoBumerangue") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "megaSoco") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "cabecada") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "tesouraX") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "golpeDeCorpo") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "rajada") {
				coldownAtaque1 = 5;
			} else if (PlayerPrefs.GetString ("ataque1") == "ataqueDeAsa") {
				coldownAtaque1 = 5;
			}
		} else if (numeroDoAtaque == 2) {
			if (PlayerPrefs.GetString ("ataque2") == "bolaDeFogo") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "bolha") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "bolaEletrica") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "folhaNavalha") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "lancarPedra") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "bolaPsiquica") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "bolaNegra") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "ventoDePrata") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "ossoBumerangue") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "megaSoco") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "cabecada") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "tesouraX") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "golpeDeCorpo") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "rajada") {
				coldownAtaque2 = 5;
			} else if (PlayerPrefs.GetString ("ataque2") == "ataqueDeAsa") {
				coldownAtaque2 = 5;
			}
		} else if (numeroDoAtaque == 3) {
			if (PlayerPrefs.GetString ("ataque3") == "bolaDeFogo") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "bolha") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "bolaEletrica") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "folhaNavalha") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "lancarPedra") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "bolaPsiquica") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "bolaNegra") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "ventoDePrata") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "ossoBumerangue") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "megaSoco") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "cabecada") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "tesouraX") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "golpeDeCorpo") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "rajada") {
				coldownAtaque3 = 5;
			} else if (PlayerPrefs.GetString ("ataque3") == "ataqueDeAsa") {
				coldownAtaque3 = 5;
			}
		} else if (numeroDoAtaque == 4) {
			if (PlayerPrefs.GetString ("ataque4") == "bolaDeFogo") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "bolha") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "bolaEletrica") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "folhaNavalha") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "lancarPedra") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "bolaPsiquica") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "bolaNegra") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "ventoDePrata") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "ossoBumerangue") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "megaSoco") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "cabecada") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "tesouraX") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "golpeDeCorpo") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "rajada") {
				coldownAtaque4 = 5;
			} else if (PlayerPrefs.GetString ("ataque4") == "ataqueDeAsa") {
				coldownAtaque4 = 5;
			}
		}
	}
}
