/*
 * When the app is paused, stores the day, hour, minute and second of the pause, and sets the
 * "jaVerificouXP" and "jaVerificouSTAMINA" flags to 0.
 */
using UnityEngine;

public class salvarHoraDeSaidaEmOutrosEstagios : MonoBehaviour {

	private System.DateTime data = System.DateTime.Now;
	
	void OnApplicationPause(bool fechou){
		
		if(fechou){
			data = System.DateTime.Now;

			PlayerPrefs.SetInt("diaSaida", data.Day);
			PlayerPrefs.SetInt("horaSaida", data.Hour);
			PlayerPrefs.SetInt("minutoSaida", data.Minute);
			PlayerPrefs.SetInt("segundoSaida", data.Second);

			PlayerPrefs.SetInt("jaVerificouXP", 0);
			PlayerPrefs.SetInt("jaVerificouSTAMINA", 0);
		}
	}

}
