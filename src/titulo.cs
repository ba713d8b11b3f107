/*
 * Drives the title screen. It chooses between the creation and main-stage scenes, asks for a
 * player nick once a monster slot exists, shows the six slot names, and erases all saved data on
 * request. While the nick panel is open, Update copies the input field into nick, and definirNick
 * saves that value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class titulo : MonoBehaviour {

    public Text criarCarregarMiniMonstro;
    public Text mineMonster1;
    public Text mineMonster2;
    public Text mineMonster3;
    public Text mineMonster4;
    public Text mineMonster5;
    public Text mineMonster6;
    public GameObject painelDoUsuario;
    private string nick;
    public InputField entradaDoNick;
    public GameObject painelPerguntarSeQuerDeletarMineMonster;

    public void criarCarregarMonstro() {
        // A missing nick key reads as an empty string, so new players and saves without versao
        // "beta" go to monster creation.
        if (PlayerPrefs.GetString("nick") != string.Empty && PlayerPrefs.GetString("versao") == "beta") {
            SceneManager.LoadScene("estagioPrincipal");
        } else {
            SceneManager.LoadScene("criarMonstro");
        }
    }

    public void perguntarSeQuerDeletar() {
        if (!painelPerguntarSeQuerDeletarMineMonster.activeSelf) {
            painelPerguntarSeQuerDeletarMineMonster.SetActive(true);
        } else {
            painelPerguntarSeQuerDeletarMineMonster.SetActive(false);
        }
    }

    /// <summary>
    /// Toggles the confirmation panel, closing it when it is open, then erases every PlayerPrefs
    /// key, including nick, slot flags and the tutorial counter.
    /// </summary>
    public void deletar() {
        perguntarSeQuerDeletar();
        PlayerPrefs.DeleteAll();
    }

    public void definirNick() {
        // Rejects empty, null and single-space nicks; in those cases the panel stays open and
        // nothing is saved.
        if (nick != string.Empty && nick != null && nick != " ") {
            PlayerPrefs.SetString("nick", nick);
            painelDoUsuario.SetActive(false);
        }
    }

    void Start() {
        nick = PlayerPrefs.GetString("nick");
        // The nick panel opens only when at least one flag from monstroExiste1 to monstroExiste6
        // equals 1 and the stored nick is blank.
        if (PlayerPrefs.GetInt("monstroExiste1") == 1 || PlayerPrefs.GetInt("monstroExiste2") == 1 ||
        PlayerPrefs.GetInt("monstroExiste3") == 1 || PlayerPrefs.GetInt("monstroExiste4") == 1 ||
        PlayerPrefs.GetInt("monstroExiste5") == 1 || PlayerPrefs.GetInt("monstroExiste6") == 1) {
            if (nick == null || nick == string.Empty || nick == " " || nick == "  ") {
                if (!painelDoUsuario.activeSelf) {
                    painelDoUsuario.SetActive(true);
                }
            }
        }
    }

    void Update() {
        if (painelDoUsuario.activeSelf) {
            nick = entradaDoNick.text;
        }
        // Re-read every frame, so the button label follows slot flags as soon as they change.
        if (PlayerPrefs.GetInt("monstroExiste1") == 1 || PlayerPrefs.GetInt("monstroExiste2") == 1 ||
        PlayerPrefs.GetInt("monstroExiste3") == 1 || PlayerPrefs.GetInt("monstroExiste4") == 1 ||
        PlayerPrefs.GetInt("monstroExiste5") == 1 || PlayerPrefs.GetInt("monstroExiste6") == 1) {
            criarCarregarMiniMonstro.text = "Carregar";
        } else {
            criarCarregarMiniMonstro.text = "Criar";
        }
        // A slot shows its saved nickname only when its mm flag is 1; otherwise its label is
        // cleared.
        mineMonster1.text = PlayerPrefs.GetInt("mm1") == 1 ? PlayerPrefs.GetString("nick1") : string.Empty;
        mineMonster2.text = PlayerPrefs.GetInt("mm2") == 1 ? PlayerPrefs.GetString("nick2") : string.Empty;
        mineMonster3.text = PlayerPrefs.GetInt("mm3") == 1 ? PlayerPrefs.GetString("nick3") : string.Empty;
        mineMonster4.text = PlayerPrefs.GetInt("mm4") == 1 ? PlayerPrefs.GetString("nick4") : string.Empty;
        mineMonster5.text = PlayerPrefs.GetInt("mm5") == 1 ? PlayerPrefs.GetString("nick5") : string.Empty;
        mineMonster6.text = PlayerPrefs.GetInt("mm6") == 1 ? PlayerPrefs.GetString("nick6") : string.Empty;
    }
}
