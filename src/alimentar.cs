/*
 * On each physics step that this object stays in contact with something tagged "comida", it lowers
 * its own fome and the food's nutricao by 1.2 per second of frame time, reading and writing both
 * through moverMiniMonster and statusComida.
 */
using UnityEngine;

public class alimentar : MonoBehaviour {

    float fome;
    float nutricao;

    void OnCollisionStay2D(Collision2D comida)
    {
        fome = this.GetComponent<moverMiniMonster>().getFome();

        if (comida.gameObject.tag == "comida" && fome >= 0)
        {
            // A random walk that is already running is reset and switched off first, so it does
            // not carry the object away while it feeds.
            if (this.GetComponent<moverMiniMonster>().getAndarAleatorioAtivo() == true)
            {
                //antes de chegar na comida, zera o  inicio da andar aleatorio para reiniciar
                this.GetComponent<moverMiniMonster>().usarZerarAnimacao();
                this.GetComponent<moverMiniMonster>().setAndarAleatorioAtivo(false);
            }

            nutricao = comida.gameObject.GetComponent<statusComida>().getNutricao();

            nutricao -= 1.2f * Time.deltaTime;
            fome -= 1.2f * Time.deltaTime;

            comida.gameObject.GetComponent<statusComida>().setNutricao(nutricao);
            this.GetComponent<moverMiniMonster>().setFome(fome);
        }

    }
}
