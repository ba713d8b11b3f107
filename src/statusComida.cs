/*
 * Gives a spawned food object a nutrition value chosen by its clone name, then destroys it after
 * 40 seconds or as soon as its nutrition drops below zero.
 */
using UnityEngine;

public class statusComida : MonoBehaviour {

    private float nutricao;
    private float cronometroDestruirComida;

    void Start() {
        atribuirNutricao();
        cronometroDestruirComida = 0f;
    }

    void Update() {
        // Time.deltaTime is scaled game time, so pausing with a zero time scale also stops the
        // 40-second countdown.
        cronometroDestruirComida += Time.deltaTime;

        if (cronometroDestruirComida >= 40f) {
            Destroy(gameObject);
        }

        if (nutricao < 0f) {
            Destroy(gameObject);
        }
    }

    public float getNutricao() {
        return nutricao;
    }

    public void setNutricao(float nutricao) {
        this.nutricao = nutricao;
    }

    /// <summary>
    /// Names must match Unity's "(Clone)" suffix exactly. Any other name leaves nutricao at 0,
    /// which does not destroy the food because the check is strictly below zero.
    /// </summary>
    private void atribuirNutricao() {
        if (gameObject.name == "cenoura(Clone)") {
            nutricao = 50;
        }
        if (gameObject.name == "uva(Clone)") {
            nutricao = 75;
        }
        if (gameObject.name == "maca(Clone)") {
            nutricao = 100;
        }
        if (gameObject.name == "peixe(Clone)") {
            nutricao = 150;
        }
        if (gameObject.name == "carne(Clone)") {
            nutricao = 200;
        }
    }
}
