using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class ads : MonoBehaviour {

    public string gameId; //id do jogo, o qual esta salvo na dashboard

    public bool enableTestMode = true; //propaganda de teste, pois o game ainda nao esta deployed, e online.

    /// <summary>
    /// Runs as a coroutine so it can wait for the ad service without blocking the frame.
    /// </summary>
    IEnumerator Start()
    {


        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(gameId, enableTestMode);
        }

        // Polls every half second; if ads are unsupported and never initialize, this loop never
        // ends and no ad is shown.
        while (!Advertisement.isInitialized || !Advertisement.IsReady())
        {
            yield return new WaitForSeconds(0.5f);
        }

        Advertisement.Show(); //adicionando propaganda
    }
}
