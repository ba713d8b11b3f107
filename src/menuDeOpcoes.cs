/*
 * Drives the in-game menu by switching five canvases and a button bar on and off. Each canvas
 * opener is a toggle. If its canvas is hidden, it hides the other four canvases, runs
 * fecharTodosPaineisDeStatus and then shows its own canvas, so exactly one canvas is visible
 * afterwards. If its canvas is already shown, it only hides it. The six
 * abrirPainelDeStatusMineMonster methods apply the same idea to monster slots through the status
 * component's abrirStatus. Every method indexes mineMonsters 0 to 5 directly.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Start and Update have empty bodies, so all work happens only when one of the public methods is
/// called.
/// </summary>
public class menuDeOpcoes : MonoBehaviour {

    /// <summary>
    /// The five canvases below are the views this class keeps apart; each method reads activeSelf
    /// and calls SetActive on them, so they must be assigned in the Inspector before any method
    /// runs.
    /// </summary>
    public GameObject canvasMenuComida;
    public GameObject canvasMenuTreinar;
    public GameObject canvasAreas;
    public GameObject canvasMenuStatus;
    public GameObject canvasSelecaoDeMineMonster;
    /// <summary>
    /// Bar of menu buttons, shown and hidden only by abrirMenu; its activeSelf decides which branch
    /// abrirMenu takes.
    /// </summary>
    public GameObject botoesMenu;
    /// <summary>
    /// Monster slots read by index 0 to 5. An active slot must carry a status component whose
    /// painelStatus is set, since that panel's activeSelf is read. Inactive slots are skipped
    /// before GetComponent is reached, because &amp;&amp; stops at a false activeSelf.
    /// </summary>
    public GameObject[] mineMonsters;
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        
	}
    /// <summary>
    /// Toggles the button bar. Opening and closing both hide all five canvases first, so whatever
    /// was open disappears either way; only the closing branch also runs
    /// fecharTodosPaineisDeStatus.
    /// </summary>
    public void abrirMenu()
    {
        if (botoesMenu.activeSelf == false)
        {
            if(canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if(canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasMenuStatus.activeSelf)
            {
                canvasMenuStatus.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
            // The bar is shown last, after the canvases are hidden.
            botoesMenu.SetActive(true);
        }
        else if (botoesMenu.activeSelf == true)
            {
                if (canvasAreas.activeSelf)
                {
                    canvasAreas.SetActive(false);
                }
                if (canvasMenuTreinar.activeSelf)
                {
                    canvasMenuTreinar.SetActive(false);
                }
                if (canvasMenuComida.activeSelf)
                {
                    canvasMenuComida.SetActive(false);
                }
                if (canvasMenuStatus.activeSelf)
                {
                    canvasMenuStatus.SetActive(false);
                }
                if (canvasSelecaoDeMineMonster.activeSelf)
                {
                    canvasSelecaoDeMineMonster.SetActive(false);
                }
                // Monster panels are swept here but not in the opening branch, so a panel already
                // showing stays showing when the bar appears.
                fecharTodosPaineisDeStatus();
                botoesMenu.SetActive(false);
            }
    }
    /// <summary>
    /// Toggles the food canvas. Opening hides the other four canvases, sweeps the monster panels,
    /// then shows food; if food is already shown it is only hidden and nothing else changes. The
    /// button bar is not touched.
    /// </summary>
    public void abrirCanvasDeComida()
    {
        
        if (canvasMenuComida.activeSelf == false)
        {
            if(canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if(canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if(canvasMenuStatus.activeSelf)
            {
                canvasMenuStatus.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
            // The panel sweep runs before the canvas is shown; every canvas opener uses this same
            // order.
            fecharTodosPaineisDeStatus();
            canvasMenuComida.SetActive(true);
        }
        else if(canvasMenuComida.activeSelf == true)
        {
            // The closing branch touches no other object, so the other canvases keep whatever
            // state they had.
            canvasMenuComida.SetActive(false);
        }
    }
    /// <summary>
    /// Same toggle pattern as abrirCanvasDeComida, with the training canvas as the one shown.
    /// </summary>
    public void abrirCanvasDeTreinar()
    {
        
        if (canvasMenuTreinar.activeSelf == false)
        {
            if(canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasMenuStatus.activeSelf)
            {
                canvasMenuStatus.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
            fecharTodosPaineisDeStatus();
            canvasMenuTreinar.SetActive(true);
        }
        else if (canvasMenuTreinar.activeSelf == true)
        {
            canvasMenuTreinar.SetActive(false);
        }
    }
    /// <summary>
    /// Same toggle pattern for the areas canvas; it hides training, food, status and monster
    /// selection before showing itself.
    /// </summary>
    public void abrirCanvasDeAreas()
    {
        if(canvasAreas.activeSelf == false)
        {
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasMenuStatus.activeSelf)
            {
                canvasMenuStatus.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
            fecharTodosPaineisDeStatus();
            canvasAreas.SetActive(true);
        }else if(canvasAreas.activeSelf == true)
        {
            canvasAreas.SetActive(false);
        }
    }
    /// <summary>
    /// Same toggle pattern for the status canvas. The per-monster methods below never hide this
    /// canvas, so it can stay visible next to a monster panel.
    /// </summary>
    public void abrirCanvasDeStatus()
    {
        if (canvasMenuStatus.activeSelf == false)
        {
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
            fecharTodosPaineisDeStatus();
            canvasMenuStatus.SetActive(true);
        }
        else if (canvasMenuStatus.activeSelf == true)
        {
            canvasMenuStatus.SetActive(false);
        }
    }
    /// <summary>
    /// Handles slot 0; method numbers run one above the array index. First, each other active slot
    /// whose painelStatus is shown gets abrirStatus, which is the same test
    /// fecharTodosPaineisDeStatus applies. Slot 0 itself is then handled only if its object is
    /// active.
    /// </summary>
    public void abrirPainelDeStatusMineMonster1()
    {
        if (mineMonsters[1].activeSelf && mineMonsters[1].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[1].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf && mineMonsters[2].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[2].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf && mineMonsters[3].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[3].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf && mineMonsters[4].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[4].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf && mineMonsters[5].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[5].GetComponent<status>().abrirStatus();
        }
        // If slot 0 is inactive nothing more happens, although other slots may already have been
        // handled above.
        if (mineMonsters[0].activeSelf == true)
        {
            
            // Called without looking at slot 0's own painelStatus, so a second press reaches
            // abrirStatus again on the same slot.
            mineMonsters[0].GetComponent<status>().abrirStatus();
            // Hides training, food, areas and monster selection, but neither canvasMenuStatus nor
            // the button bar.
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Same as abrirPainelDeStatusMineMonster1 but for slot 1: slots 0, 2, 3, 4 and 5 are swept
    /// first, then slot 1 gets abrirStatus if active.
    /// </summary>
    public void abrirPainelDeStatusMineMonster2()
    {
        if (mineMonsters[0].activeSelf && mineMonsters[0].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[0].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf && mineMonsters[2].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[2].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf && mineMonsters[3].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[3].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf && mineMonsters[4].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[4].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf && mineMonsters[5].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[5].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[1].activeSelf == true)
        {
            
            mineMonsters[1].GetComponent<status>().abrirStatus();
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Slot 2 version: slots 0, 1, 3, 4 and 5 are swept, then slot 2 is handled.
    /// </summary>
    public void abrirPainelDeStatusMineMonster3()
    {
        if (mineMonsters[0].activeSelf && mineMonsters[0].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[0].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[1].activeSelf && mineMonsters[1].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[1].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf && mineMonsters[3].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[3].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf && mineMonsters[4].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[4].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf && mineMonsters[5].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[5].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf == true)
        {
            
            mineMonsters[2].GetComponent<status>().abrirStatus();
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Slot 3 version; the sweep skips index 3.
    /// </summary>
    public void abrirPainelDeStatusMineMonster4()
    {
        if (mineMonsters[0].activeSelf && mineMonsters[0].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[0].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[1].activeSelf && mineMonsters[1].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[1].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf && mineMonsters[2].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[2].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf && mineMonsters[4].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[4].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf && mineMonsters[5].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[5].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf == true)
        {
            
            mineMonsters[3].GetComponent<status>().abrirStatus();
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Slot 4 version; the sweep skips index 4.
    /// </summary>
    public void abrirPainelDeStatusMineMonster5()
    {
        if (mineMonsters[0].activeSelf && mineMonsters[0].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[0].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[1].activeSelf && mineMonsters[1].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[1].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf && mineMonsters[2].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[2].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf && mineMonsters[3].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[3].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf && mineMonsters[5].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[5].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf == true)
        {
            
            mineMonsters[4].GetComponent<status>().abrirStatus();
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Slot 5 version. Index 5 is read by every method in this class, so mineMonsters needs at
    /// least six entries or an IndexOutOfRangeException is thrown.
    /// </summary>
    public void abrirPainelDeStatusMineMonster6()
    {
        if (mineMonsters[0].activeSelf && mineMonsters[0].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[0].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[1].activeSelf && mineMonsters[1].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[1].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf && mineMonsters[2].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[2].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf && mineMonsters[3].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[3].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf && mineMonsters[4].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[4].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf == true)
        {
            
            mineMonsters[5].GetComponent<status>().abrirStatus();
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            if (canvasSelecaoDeMineMonster.activeSelf)
            {
                canvasSelecaoDeMineMonster.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Calls abrirStatus on each active slot whose painelStatus is currently shown and leaves the
    /// rest alone. Example: if slots 0 and 3 are active and only slot 3's panel is visible, exactly
    /// one call is made, on slot 3. Used by every canvas opener, and by abrirMenu when it closes.
    /// </summary>
    void fecharTodosPaineisDeStatus()
    {
        if (mineMonsters[0].activeSelf && mineMonsters[0].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[0].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[1].activeSelf && mineMonsters[1].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[1].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[2].activeSelf && mineMonsters[2].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[2].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[3].activeSelf && mineMonsters[3].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[3].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[4].activeSelf && mineMonsters[4].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[4].GetComponent<status>().abrirStatus();
        }
        if (mineMonsters[5].activeSelf && mineMonsters[5].GetComponent<status>().painelStatus.activeSelf)
        {
            mineMonsters[5].GetComponent<status>().abrirStatus();
        }
    }
    /// <summary>
    /// Same toggle pattern for the monster-selection canvas; it hides training, food, status and
    /// areas before showing itself.
    /// </summary>
    public void abrircanvasSelecaoDeMineMonster()
    {
        if (canvasSelecaoDeMineMonster.activeSelf == false)
        {
            if (canvasMenuTreinar.activeSelf)
            {
                canvasMenuTreinar.SetActive(false);
            }
            if (canvasMenuComida.activeSelf)
            {
                canvasMenuComida.SetActive(false);
            }
            if (canvasMenuStatus.activeSelf)
            {
                canvasMenuStatus.SetActive(false);
            }
            if (canvasAreas.activeSelf)
            {
                canvasAreas.SetActive(false);
            }
            fecharTodosPaineisDeStatus();
            // Monster selection is shown only after the monster panels have been swept.
            canvasSelecaoDeMineMonster.SetActive(true);
        }
        else if (canvasSelecaoDeMineMonster.activeSelf == true)
        {
            canvasSelecaoDeMineMonster.SetActive(false);
        }
    }
}
