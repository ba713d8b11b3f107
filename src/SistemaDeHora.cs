using UnityEngine;
using System;

/// <summary>
/// Records entry and exit times in PlayerPrefs and derives how many seconds the player was away,
/// plus a daily reset check and a ten-minute ad cooldown.
/// </summary>
public class SistemaDeHora : MonoBehaviour {

	private int hoje;
	private int ontem;

	//Para verificar a hora e o minuto que o jogador abriu a barra de shop
	public int[] horarioDeEntrada;
	public int[] horarioDeSaida;

	private float segundosForaDoJogo;

	private bool jaCalculouTempo;
	private bool estaDeDia;

	/// <summary>
	/// Taken when the component is created and again every frame, so saves and checks use the
	/// current time.
	/// </summary>
	DateTime data = DateTime.Now;
	private int horaDaPropaganda;
	public int minutoDaPropaganda;
	// Use this for initialization
	void Start () {
		jaCalculouTempo = false;
		hoje = data.Day;
		// A missing key reads as 0, which never equals a day of the month, so a first run counts
		// as a new day.
		ontem = PlayerPrefs.GetInt ("ontem");
		pegarHoraDeEntrada();
		pegarHorarioDeSaida();
		calcularQuantoTempoFicouFora();
	}

	void Update () {
		data = DateTime.Now;
	}

	/// <summary>
	/// Returns false only once per new day, because it also stores today as the new "ontem".
	/// </summary>
	public bool verificarSeAindaEHoje()
	{
		if (hoje == ontem) {
			return true;
			} else {
			definirNovoOntem();
			return false;
		}
	}

	public void definirNovoOntem()
	{
		ontem = hoje;
		PlayerPrefs.SetInt ("ontem", ontem);
	}

	//quando saio do jogo para pausar
	void OnApplicationPause(bool fechou)
	{
		if (fechou) {
			PlayerPrefs.SetInt("diaSaida", data.Day);
			PlayerPrefs.SetInt("horaSaida", data.Hour);
			PlayerPrefs.SetInt("minutoSaida", data.Minute);
			PlayerPrefs.SetInt("segundoSaida", data.Second);
		}
	}

	//quando saio do jogo de vez
	void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("diaSaida", data.Day);
		PlayerPrefs.SetInt("horaSaida", data.Hour);
		PlayerPrefs.SetInt("minutoSaida", data.Minute);
		PlayerPrefs.SetInt("segundoSaida", data.Second);
	}

	void pegarHoraDeEntrada()
	{
		// The arrays are public and assigned in the Inspector; they need at least four slots (day,
		// hour, minute, second).
		horarioDeEntrada [0] = data.Day;
		horarioDeEntrada [1] = data.Hour;
		horarioDeEntrada [2] = data.Minute;
		horarioDeEntrada [3] = data.Second;
	}

	void pegarHorarioDeSaida()
	{
		// Absent keys read as 0, so on a first launch the exit day 0 is lower than today and the
		// day-difference branch runs.
		horarioDeSaida [0] = PlayerPrefs.GetInt ("diaSaida");
		horarioDeSaida [1] = PlayerPrefs.GetInt ("horaSaida");
		horarioDeSaida [2] = PlayerPrefs.GetInt ("minutoSaida");
		horarioDeSaida [3] = PlayerPrefs.GetInt ("segundoSaida");
	}

	public void pegarHoraDeMudancaDeCenario()
	{
		PlayerPrefs.SetInt("diaSaida", data.Day);
		PlayerPrefs.SetInt("horaSaida", data.Hour);
		PlayerPrefs.SetInt("minutoSaida", data.Minute);
		PlayerPrefs.SetInt("segundoSaida", data.Second);
	}

	//somar a quantidade de segundos que o jogador ficou fora
	void calcularQuantoTempoFicouFora()
	{
		// Runs once per component; the flag is set at the end.
		if (!jaCalculouTempo) {
			segundosForaDoJogo = 0;
			
			//verificar quantos segundos que o jogador esteve fora do jogo
			//se o dia da entrada for igual ao dia da saida
			if (horarioDeEntrada [0] == horarioDeSaida [0]) {
				//se a HORA da entrada for maior que a HORA da saida
				if (horarioDeEntrada [1] > horarioDeSaida [1]) {
					// Same day: only a later entry hour adds time, while minute and second
					// differences can subtract, e.g. exit 10:50, entry 11:05 gives 3600 - 2700 =
					// 900 seconds.
					segundosForaDoJogo += (horarioDeEntrada [1] - horarioDeSaida [1]) * 60 * 60;
				}
				
				//se o MINUTO da entrada for maior que o MINUTO da saida
				if (horarioDeEntrada [2] > horarioDeSaida [2]) {
					segundosForaDoJogo += (horarioDeEntrada [2] - horarioDeSaida [2]) * 60;
				} else {
					segundosForaDoJogo -= (horarioDeSaida [2] - horarioDeEntrada [2]) * 60;
				}
				
				//se o SEGUNDO da entrada for maior que o SEGUNDO da saida
				if (horarioDeEntrada [3] > horarioDeSaida [3]) {
					segundosForaDoJogo += horarioDeEntrada [3] - horarioDeSaida [3];
				} else {
					segundosForaDoJogo -= horarioDeSaida [3] - horarioDeEntrada [3];
				}
			}
			//se o dia de HOJE é 1 e o dia SAÍDA é 30
			else if (horarioDeEntrada [0] < horarioDeSaida [0]) {
				//se o dia da saída for menor que 30
				if (horarioDeSaida [0] < 30) {
					// Treats every month as 30 days, e.g. exit day 28, entry day 2 gives (2 + 2)
					// days = 345600 seconds, capped at five days; hours are ignored in this branch.
					if (((30 - horarioDeSaida [0]) + horarioDeEntrada [0]) < 5) {
						segundosForaDoJogo += ((30 - horarioDeSaida [0]) + horarioDeEntrada [0]) * 24 * 60 * 60;
					} else {
						segundosForaDoJogo += 5 * 24 * 60 * 60;
					}
				} else {
					//se a entrada com o mês que passou for menor que 5 (5 dias)
					if ((horarioDeEntrada [0] + (30 - horarioDeSaida [0])) < 5) {
						segundosForaDoJogo += horarioDeEntrada [0] * 24 * 60 * 60;
						
						//caso contrário, considera 5 dias
					} else {
						// Five days is the cap on offline time in the month-rollover and later-day
						// cases.
						segundosForaDoJogo += 5 * 24 * 60 * 60;
					}
				}
				
				//vai em cima das contas de cima
				if (horarioDeEntrada [2] > horarioDeSaida [2]) {
					segundosForaDoJogo += (horarioDeEntrada [2] - horarioDeSaida [2]) * 60;
				} else {
					segundosForaDoJogo -= (horarioDeSaida [2] - horarioDeEntrada [2]) * 60;
				}
                
				//se o SEGUNDO da entrada for maior que o SEGUNDO da saida
				if (horarioDeEntrada [3] > horarioDeSaida [3]) {
					segundosForaDoJogo += horarioDeEntrada [3] - horarioDeSaida [3];
				} else {
					segundosForaDoJogo -= horarioDeSaida [3] - horarioDeEntrada [3];
				}
			}
			//se o dia da SAÍDA é 1 e o dia da ENTRADA é 30
			else if (horarioDeEntrada [0] > horarioDeSaida [0]) {
				//se passou até cinco dias
				if (((horarioDeEntrada [0] - horarioDeSaida [0]) <= 5)) {
					segundosForaDoJogo += (horarioDeEntrada [0] - horarioDeSaida [0]) * 24 * 60 * 60;
					//se passou mais do que 5 dias
				} else {
					segundosForaDoJogo += 5 * 24 * 60 * 60;
				}
				
				//vai em cima das contas de cima
				//se a hora da saída for maior que a da entrada
				if (horarioDeEntrada [1] < horarioDeSaida [1]) {
					// Takes the hours back off the day count, e.g. exit day 3 at 20h, entry day 4
					// at 8h gives 86400 - 12 * 3600 = 43200 seconds.
					segundosForaDoJogo -= (horarioDeSaida [1] - horarioDeEntrada [1]) * 60 * 60;
				} else {
					segundosForaDoJogo += (horarioDeEntrada [1] - horarioDeSaida [1]) * 60 * 60;
				}
				
				//se o MINUTO da saida for menor que a do MINUTO da entrada
				if (horarioDeEntrada [2] > horarioDeSaida [2]) {
					segundosForaDoJogo += (horarioDeEntrada [2] - horarioDeSaida [2]) * 60;
				} else {
					segundosForaDoJogo -= (horarioDeSaida [2] - horarioDeEntrada [2]) * 60;
				}
				
				//se o SEGUNDO da entrada for maior que o SEGUNDO da saida
				if (horarioDeEntrada [3] > horarioDeSaida [3]) {
					segundosForaDoJogo += horarioDeEntrada [3] - horarioDeSaida [3];
				} else {
					segundosForaDoJogo -= horarioDeSaida [3] - horarioDeEntrada [3];
				}
			}

			// Clearing these flags lets each system apply its offline recovery once for this new
			// absence.
			PlayerPrefs.SetInt("jaVerificouXP", 0);
			PlayerPrefs.SetInt("jaVerificouSTAMINA", 0);
			PlayerPrefs.SetInt("jaVerificouSonoFomeTriste", 0);
			jaCalculouTempo = true;
		}
	}

	public float getSegundosForaDoJogo()
	{
		return segundosForaDoJogo;
	}

	void verificarDiaOuNoite()
	{
		// Hours 6 through 18 inclusive count as day; this is only set if verificarDiaOuNoite is
		// called.
		if(data.Hour < 6 || data.Hour > 18)
		{
			estaDeDia = false;
		} else {
			estaDeDia = true;
		}
	}

	public bool getEstaDeDia()
	{
		return estaDeDia;
	}

	public bool verificarSeGuardaMinutoOuSeVerifica()
	{
		// A stored minute of 0 is taken as "no ad yet", so an ad shown at minute 0 is also treated
		// as never shown.
		if (PlayerPrefs.GetInt ("minutoDaPropaganda") == 0) {
			guardarMinutoDaPropaganda();
			return true;
		} else {
			return verificarSeMinutoDaPropagandaMaiorQue10 ();
		}
	}

	private void guardarMinutoDaPropaganda()
	{
		PlayerPrefs.SetInt ("horaDaPropaganda", data.Hour);
		PlayerPrefs.SetInt ("minutoDaPropaganda", data.Minute);
	}


	private bool verificarSeMinutoDaPropagandaMaiorQue10()
	{
		horaDaPropaganda = PlayerPrefs.GetInt ("horaDaPropaganda");
		minutoDaPropaganda = PlayerPrefs.GetInt ("minutoDaPropaganda");

		//se a hora da propaganda for igual a hora do jogo, ou a hora da propaganda + 1 for igual a hora atual do jogo
		//(caso a hora atual do jogo tenha acabado de mudar)
		if((horaDaPropaganda == data.Hour) || (horaDaPropaganda + 1 == data.Hour))
		{
			//se o minuto da propaganda + 10 for menor que 60
			if((minutoDaPropaganda + 10) < 60)
			{
				//se o minuto da propaganda + 10 é menor que o minuto atual do jogo
				//ex: propaganda = 15, jogo atual = 26
				if((minutoDaPropaganda + 10) < data.Minute)
				{
					guardarMinutoDaPropaganda();
					return true;
				} else {
					return false;
				}
			//se o minuto da propaganda + 10 for maior que 60
			} else if((minutoDaPropaganda + 10) > 60){
				//se a conta do minuto da propaganda a 60 com o 10 do tempo maior que o minuto atual do jogo
				//Ex: propaganda = 55, jogo atual = 10
				if(horaDaPropaganda + 1 == data.Hour && ((10)-(60-minutoDaPropaganda)) < data.Minute)
				{
					guardarMinutoDaPropaganda();
					return true;
				} else {
					return false;
				}
			//se o minuto da propaganda + 10 for igual a 60
			} else {
				if(horaDaPropaganda + 1 == data.Hour && 10 < data.Minute)
				{
					guardarMinutoDaPropaganda();
					return true;
				} else {
					return false;
				}
			}
		} else {
			return true;
		}

	}
}
