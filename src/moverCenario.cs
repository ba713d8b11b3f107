/*
 * Sets up the sky for the current scene from the local clock, then scrolls its texture. Start
 * picks the night or day material and turns the hour into a step from 0 to 11 within that half of
 * the day. It then places a moon or sun prefab along x at that step. Update slides the background
 * texture sideways every frame. Only the scenes estagioPrincipal and arenaInfinity get a prefab.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
public class moverCenario : MonoBehaviour {
    public Renderer fundo;
    private float offSet;
    public Material skyDia;
    public Material skyNoite;
    private float posicaoZ = 0.015f;
    private GameObject lua;
    private GameObject sol;
    /// <summary>
    /// The clock is read when the component is created, so the sky reflects that moment and is not
    /// updated afterwards.
    /// </summary>
    private System.DateTime data = System.DateTime.Now;
    private int hora;
    private float posicaoX;
    private float posicaoY;
    // Use this for initialization
    void Start()
    {
        hora = data.Hour;
        // Night hours map 18..23 to steps 0..5 and 0..5 to steps 6..11; the day branch below maps
        // 6..17 to 0..11.
        if (hora >= 18 || hora < 6)
        {
            if( hora >= 18)
            {
                hora = hora - 18;
            }else if ( hora < 6)
            {
                hora = hora + 6;
            }
            if(SceneManager.GetActiveScene().name == "estagioPrincipal"){
                // Moves left 0.515 per step: at 20:00 the step is 2, giving x = 3.08 - 1.03 =
                // 2.05; step 11 gives -2.585.
                posicaoX = 3.08f - (0.515f * hora);
            }else if (SceneManager.GetActiveScene().name == "arenaInfinity")
            {
                // The arena uses a shorter track: step 11 gives 1.60 - 2.97 = -1.37.
                posicaoX = 1.60f - (0.27f * hora);
            }
           
        }
        else
        {
            hora = hora - 6;
            if (SceneManager.GetActiveScene().name == "estagioPrincipal")
            {
                posicaoX = 3.08f - (0.515f * hora);
            }
            else if (SceneManager.GetActiveScene().name == "arenaInfinity")
            {
                posicaoX = 1.60f - (0.27f * hora);
            }
        }
        if (data.Hour < 6 || data.Hour >= 18)
        {
            fundo.material = skyNoite;
            if (SceneManager.GetActiveScene().name == "estagioPrincipal")
            {
                posicaoY = 1.85f;
                lua = Instantiate(Resources.Load("Cenario/Lua"), new Vector3(posicaoX, posicaoY, posicaoZ), Quaternion.identity) as GameObject;
            }
            else if (SceneManager.GetActiveScene().name == "arenaInfinity")
            {
                posicaoY = 0.70f;
                lua = Instantiate(Resources.Load("Cenario/LuaArena"), new Vector3(posicaoX, posicaoY, posicaoZ), Quaternion.identity) as GameObject;
            }
            
        }
        else if(data.Hour >= 6 && data.Hour < 18)
        {
            fundo.material = skyDia;
            
            if(SceneManager.GetActiveScene().name == "estagioPrincipal")
            {
                posicaoY = 2.15f;
                sol = Instantiate(Resources.Load("Cenario/Sol"), new Vector3(posicaoX, posicaoY, posicaoZ), Quaternion.identity) as GameObject;
            }else if(SceneManager.GetActiveScene().name == "arenaInfinity")
            {
                posicaoY = 0.90f;
                sol = Instantiate(Resources.Load("Cenario/SolArena"), new Vector3(posicaoX, posicaoY, posicaoZ), Quaternion.identity) as GameObject;
            }
            
        }
    }

    // Update is called once per frame
    void Update()
    {
        offSet += 0.02f * Time.deltaTime;
        fundo.material.SetTextureOffset("_MainTex", new Vector2(offSet, 0));
        // The offset grows 0.02 per second, so it wraps back to 0 after about 747.5 seconds.
        if (offSet > 14.95f)
        {
            offSet = 0;
        }
    }
}
