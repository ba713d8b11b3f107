/*
 * Switches between three shop panels. Each public method hides the other two if they are active
 * and then shows its own, so after any call exactly one of canvasItem, canvasMineMonster and
 * canvasDiamante is active.
 */
using UnityEngine;

public class controleCanvasLoja : MonoBehaviour {

    public GameObject canvasItem;
    public GameObject canvasMineMonster;
    public GameObject canvasDiamante;

    /// <summary>
    /// Each SetActive runs only when the state differs, so calling the same method twice changes
    /// nothing.
    /// </summary>
    public void abrirCanvasItem() {
        if (canvasMineMonster.activeSelf) {
            canvasMineMonster.SetActive(false);
        }
        if (canvasDiamante.activeSelf) {
            canvasDiamante.SetActive(false);
        }
        if (!canvasItem.activeSelf) {
            canvasItem.SetActive(true);
        }
    }

    public void abrirCanvasMineMonster() {
        if (canvasItem.activeSelf) {
            canvasItem.SetActive(false);
        }
        if (canvasDiamante.activeSelf) {
            canvasDiamante.SetActive(false);
        }
        if (!canvasMineMonster.activeSelf) {
            canvasMineMonster.SetActive(true);
        }
    }

    public void abrirCanvasDiamante() {
        if (canvasMineMonster.activeSelf) {
            canvasMineMonster.SetActive(false);
        }
        if (canvasItem.activeSelf) {
            canvasItem.SetActive(false);
        }
        if (!canvasDiamante.activeSelf) {
            canvasDiamante.SetActive(true);
        }
    }
}
