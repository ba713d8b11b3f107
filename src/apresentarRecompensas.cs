/*
 * At scene start, shows on the panel the values that recompensaArenaOnline.guardarRecompensa
 * stored in PlayerPrefs, then adds the exp earned to the selected creature. The multiplier is read
 * once from an int key into a float and scales both exp sources.
 */
using UnityEngine;
using UnityEngine.UI;

public class apresentarRecompensas : MonoBehaviour {

    //subtilulos do painel
    public Text infoExpPorAtaque;
    public Text infoMultiplicadorExpPorAtaque;
    public Text infoExpPorMonstroDerrotado;
    public Text infoMultiplicadorExpPorMonstroDerrotado;
    public Text infoMonstrosDerrotados;
    public Text infoRecordeMonstrosDerrotados;

    public Text infoAcessorioBasicoGanho;
    public Text infoPocaoGanho;

    float multiplicador;

    void Start () {

        multiplicador = PlayerPrefs.GetInt("multiplicador");
        apresentarRecordes();
        recompensar();
	}
	
	void Update () {
		
	}
    void apresentarRecordes()
    {
        infoExpPorAtaque.text = "" + PlayerPrefs.GetFloat("expPorInvestida");
        infoMultiplicadorExpPorAtaque.text = "x" + multiplicador;

        infoExpPorMonstroDerrotado.text = "" + PlayerPrefs.GetFloat("expPorMonstros");
        infoMultiplicadorExpPorMonstroDerrotado.text = "x" + multiplicador;

        infoMonstrosDerrotados.text = "" + PlayerPrefs.GetFloat("qtdDeMonstrosDerrotados");
        infoRecordeMonstrosDerrotados.text = "" + PlayerPrefs.GetFloat("recorde");

    }
    
    void recompensar()
    {
        // New expAtual plus mmSelecionado = (expPorInvestida + expPorMonstros) * multiplicador +
        // old value; for example 10 and 30 with a multiplier of 2 add 80 to the stored exp.
        PlayerPrefs.SetFloat("expAtual" + PlayerPrefs.GetInt("mmSelecionado"), PlayerPrefs.GetFloat("expPorInvestida") * multiplicador + PlayerPrefs.GetFloat("expPorMonstros") * multiplicador + PlayerPrefs.GetFloat("expAtual" + PlayerPrefs.GetInt("mmSelecionado")));
    }
}
