/*
 * Releases one monster from the player's saved slots, stored in PlayerPrefs as keys suffixed with
 * a slot number 1 to 6, where "mm"+slot equal to 1 marks an occupied slot. A UI first calls
 * definirMineMonsterParaLiberar to store the chosen slot under "liberar", then ligarLiberacao to
 * show the confirmation panel, then liberar, and finally desligarLiberar to close the panels;
 * every one of these reads that same "liberar" key. Release is refused unless at least two slots
 * are occupied. Releasing slot 1 moves the lowest occupied slot from 2 to 6 into it; any other
 * slot is only cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class liberarMineMonster : MonoBehaviour {

    /// <summary>
    /// Confirmation panel, opened by ligarLiberacao and closed by desligarLiberar.
    /// </summary>
    public GameObject painelDeLiberacao;
    /// <summary>
    /// Number of occupied slots, counted by liberarUmMineMonster and read by
    /// deletarEDesativarMineMonster during the same call; it goes back to 0 at the end of every
    /// call.
    /// </summary>
    private int contadorDeMineMonsters = 0;

    /// <summary>
    /// Slot number this component writes to "liberar"; the other methods use that value minus 1 as
    /// an array index, so it must be a valid slot.
    /// </summary>
    public int mm;
    /// <summary>
    /// Slot chosen by procurarProximoMineMonsterAtivo to refill slot 1; 0 means none chosen, and
    /// the search loop runs only while it is 0.
    /// </summary>
    private int mmAtivo = 0;

    public Text infoLiberarMineMonster;

    /// <summary>
    /// Indexed by slot minus 1, as mineMonster is; both arrays need an entry for every slot that
    /// can be released.
    /// </summary>
    public GameObject[] status;
    public GameObject canvasMenuDeStatus;
    public GameObject[] mineMonster;
    
    public void definirMineMonsterParaLiberar()
    {
        // ligarLiberacao, liberar and desligarLiberar read the slot back from this key rather than
        // from the field.
        PlayerPrefs.SetInt("liberar", mm);
    }

    public void ligarLiberacao()
    {
        if (!painelDeLiberacao.activeSelf)
        {
            painelDeLiberacao.SetActive(true);
        }
        // The name comes from the key "mineMonster"+slot, so for slot 3 it is "mineMonster3".
        infoLiberarMineMonster.text = "Você deseja liberar o(a) " + PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("liberar")) + "?\nAtenção: Não há volta!";
    }

    public void desligarLiberar()
    {
        // Requires "liberar" between 1 and the array length; slot 2 maps to index 1. When that
        // slot's status object is active, abrirStatus is called on the status component of the
        // monster's object.
        if (status[PlayerPrefs.GetInt("liberar") - 1].activeSelf)
        {
            mineMonster[PlayerPrefs.GetInt("liberar") - 1].GetComponent<status>().abrirStatus();
        }

        // A released slot has its "mm" key deleted, so GetInt returns the default 0 and the object
        // is hidden. A refused release leaves the key at 1, and the object stays visible.
        if (mineMonster[PlayerPrefs.GetInt("liberar") - 1].activeSelf && PlayerPrefs.GetInt("mm" + PlayerPrefs.GetInt("liberar")) == 0)
        {
            mineMonster[PlayerPrefs.GetInt("liberar") - 1].SetActive(false);
        }

        if (painelDeLiberacao.activeSelf)
        {
            painelDeLiberacao.SetActive(false);
        }

        if (canvasMenuDeStatus.activeSelf)
        {
            canvasMenuDeStatus.SetActive(false);
        }
    }

    public void liberar()
    {
        // The slot comes from PlayerPrefs, not from the mm field.
        liberarUmMineMonster(PlayerPrefs.GetInt("liberar"));
    }

    /// <summary>
    /// The parameter shadows the mm field. Occupied slots are counted by checking each key from
    /// "mm1" to "mm6" for 1, and a missing key reads as 0. Example: if slots 1, 3 and 5 hold 1, the
    /// count is 3 and the release goes ahead; if only slot 1 is set, the count is 1 and nothing
    /// changes.
    /// </summary>
    public void liberarUmMineMonster(int mm)
    {
        if (PlayerPrefs.GetInt("mm1") == 1)
        {
            contadorDeMineMonsters++;
        }

        if (PlayerPrefs.GetInt("mm2") == 1)
        {
            contadorDeMineMonsters++;
        }

        if (PlayerPrefs.GetInt("mm3") == 1)
        {
            contadorDeMineMonsters++;
        }

        if (PlayerPrefs.GetInt("mm4") == 1)
        {
            contadorDeMineMonsters++;
        }

        if (PlayerPrefs.GetInt("mm5") == 1)
        {
            contadorDeMineMonsters++;
        }

        if (PlayerPrefs.GetInt("mm6") == 1)
        {
            contadorDeMineMonsters++;
        }

        // Requiring two means every release leaves at least one slot marked occupied.
        // deletarEDesativarMineMonster checks the same count again, so the reset below must stay
        // after this call.
        if (contadorDeMineMonsters >= 2)
        {
            deletarEDesativarMineMonster(mm);
            canvasMenuDeStatus.GetComponent<ativarBotoesDeStatus>().desligarBotoes();
        }

        // The count is a field, so without this reset the next call would add to the previous
        // total.
        contadorDeMineMonsters = 0;
    }

    /// <summary>
    /// Picks the lowest slot from 2 to 6 whose "mm" key is 1. Example: with "mm2" missing and "mm3"
    /// equal to 1, mmAtivo becomes 3. Slot 1 is not searched because the only caller uses the
    /// result to refill slot 1.
    /// </summary>
    private void procurarProximoMineMonsterAtivo()
    {
        //encontrar o proximo mineMonster ativado que sera o substituto do mineMonster a ser liberado e que pegara o seu slot.
        while (mmAtivo == 0)
        {
            if (PlayerPrefs.GetInt("mm2") == 1)
            {
                mmAtivo = 2;
            }
            else if (PlayerPrefs.GetInt("mm3") == 1)
            {
                mmAtivo = 3;
            }
            else if (PlayerPrefs.GetInt("mm4") == 1)
            {
                mmAtivo = 4;
            }
            else if (PlayerPrefs.GetInt("mm5") == 1)
            {
                mmAtivo = 5;
            }
            else if (PlayerPrefs.GetInt("mm6") == 1)
            {
                mmAtivo = 6;
            }
        }
    }

    /// <summary>
    /// Copies every per-slot key of slot mmAtivo into slot mm and then deletes the mmAtivo keys, so
    /// the monster moves rather than being duplicated. mmAtivo must already be chosen, which is why
    /// the caller runs procurarProximoMineMonsterAtivo first. A missing source key is read as its
    /// default (0, 0f or an empty string) and is written explicitly. Example: moving slot 3 into
    /// slot 1 writes "nivel1" from "nivel3" and then deletes "nivel3".
    /// </summary>
    private void subistituirPrimeiroMineMonster(int mm)
    {
        //pegar o slot do mineMonster a ser liberado.
        PlayerPrefs.SetInt("mm" + mm, PlayerPrefs.GetInt("mm" + mmAtivo));

        PlayerPrefs.SetInt("monstroExiste" + mm, PlayerPrefs.GetInt("monstroExiste" + mmAtivo));
        
        PlayerPrefs.SetFloat("expAtual" + mm, PlayerPrefs.GetFloat("expAtual" + mmAtivo));
        PlayerPrefs.SetFloat("expPraUpar" + mm, PlayerPrefs.GetFloat("expPraUpar" + mmAtivo));
        PlayerPrefs.SetFloat("expPraUparAtq" + mm, PlayerPrefs.GetFloat("expPraUparAtq" + mmAtivo));
        PlayerPrefs.SetFloat("expPraUparDef" + mm, PlayerPrefs.GetFloat("expPraUparDef" + mmAtivo));
        PlayerPrefs.SetFloat("expPraUparSpcAtq" + mm, PlayerPrefs.GetFloat("expPraUparSpcAtq" + mmAtivo));
        PlayerPrefs.SetFloat("expPraUparSpcDef" + mm, PlayerPrefs.GetFloat("expPraUparSpcDef" + mmAtivo));
        PlayerPrefs.SetFloat("expPraUparAgi" + mm, PlayerPrefs.GetFloat("expPraUparAgi" + mmAtivo));

        PlayerPrefs.SetString("mineMonster" + mm, PlayerPrefs.GetString("mineMonster" + mmAtivo));

        PlayerPrefs.SetInt("nivel" + mm, PlayerPrefs.GetInt("nivel" + mmAtivo));
        
        PlayerPrefs.SetFloat("hp" + mm, PlayerPrefs.GetFloat("hp" + mmAtivo));
        PlayerPrefs.SetFloat("hpMax" + mm, PlayerPrefs.GetFloat("hpMax" + mmAtivo));
        PlayerPrefs.SetFloat("atq" + mm, PlayerPrefs.GetFloat("atq" + mmAtivo));
        PlayerPrefs.SetFloat("def" + mm, PlayerPrefs.GetFloat("def" + mmAtivo));
        PlayerPrefs.SetFloat("spcAtq" + mm, PlayerPrefs.GetFloat("spcAtq" + mmAtivo));
        PlayerPrefs.SetFloat("spcDef" + mm, PlayerPrefs.GetFloat("spcDef" + mmAtivo));
        PlayerPrefs.SetFloat("agi" + mm, PlayerPrefs.GetFloat("agi" + mmAtivo));

        PlayerPrefs.SetString("nick" + mm, PlayerPrefs.GetString("nick" + mmAtivo));
        PlayerPrefs.SetString("ataque1" + mm, PlayerPrefs.GetString("ataque1" + mmAtivo));
        PlayerPrefs.SetString("ataque2" + mm, PlayerPrefs.GetString("ataque2" + mmAtivo));
        PlayerPrefs.SetString("ataque3" + mm, PlayerPrefs.GetString("ataque3" + mmAtivo));
        PlayerPrefs.SetString("ataque4" + mm, PlayerPrefs.GetString("ataque4" + mmAtivo));

        PlayerPrefs.SetInt("bolaDeFogo" + mm, PlayerPrefs.GetInt("bolaDeFogo" + mmAtivo));
        PlayerPrefs.SetInt("bolha" + mm, PlayerPrefs.GetInt("bolha" + mmAtivo));
        PlayerPrefs.SetInt("lancarPedra" + mm, PlayerPrefs.GetInt("lancarPedra" + mmAtivo));
        PlayerPrefs.SetInt("folhaNavalha" + mm, PlayerPrefs.GetInt("folhaNavalha" + mmAtivo));
        PlayerPrefs.SetInt("bolaEletrica" + mm, PlayerPrefs.GetInt("bolaEletrica" + mmAtivo));
        PlayerPrefs.SetInt("bolaPsiquica" + mm, PlayerPrefs.GetInt("bolaPsiquica" + mmAtivo));
        PlayerPrefs.SetInt("bolaNegra" + mm, PlayerPrefs.GetInt("bolaNegra" + mmAtivo));
        PlayerPrefs.SetInt("ventoDePrata" + mm, PlayerPrefs.GetInt("ventoDePrata" + mmAtivo));
        PlayerPrefs.SetInt("ossoBumerangue" + mm, PlayerPrefs.GetInt("ossoBumerangue" + mmAtivo));
        PlayerPrefs.SetInt("megaSoco" + mm, PlayerPrefs.GetInt("megaSoco" + mmAtivo));
        PlayerPrefs.SetInt("cabecada" + mm, PlayerPrefs.GetInt("cabecada" + mmAtivo));
        PlayerPrefs.SetInt("golpeDeCorpo" + mm, PlayerPrefs.GetInt("golpeDeCorpo" + mmAtivo));
        PlayerPrefs.SetInt("rajada" + mm, PlayerPrefs.GetInt("rajada" + mmAtivo));
        PlayerPrefs.SetInt("tesouraX" + mm, PlayerPrefs.GetInt("tesouraX" + mmAtivo));
        PlayerPrefs.SetInt("ataqueDeAsa" + mm, PlayerPrefs.GetInt("ataqueDeAsa" + mmAtivo));

        PlayerPrefs.SetFloat("adicionalHp" + mm, PlayerPrefs.GetFloat("adicionalHp" + mmAtivo));
        PlayerPrefs.SetFloat("adicionalAtq" + mm, PlayerPrefs.GetFloat("adicionalAtq" + mmAtivo));
        PlayerPrefs.SetFloat("adicionalDef" + mm, PlayerPrefs.GetFloat("adicionalDef" + mmAtivo));
        PlayerPrefs.SetFloat("adicionalSpcAtq" + mm, PlayerPrefs.GetFloat("adicionalSpcAtq" + mmAtivo));
        PlayerPrefs.SetFloat("adicionalSpcDef" + mm, PlayerPrefs.GetFloat("adicionalSpcDef" + mmAtivo));
        PlayerPrefs.SetFloat("adicionalAgi" + mm, PlayerPrefs.GetFloat("adicionalAgi" + mmAtivo));
        PlayerPrefs.SetFloat("expAtualPraUparAtq" + mm, PlayerPrefs.GetFloat("expAtualPraUparAtq" + mmAtivo));
        PlayerPrefs.SetFloat("expAtualPraUparDef" + mm, PlayerPrefs.GetFloat("expAtualPraUparDef" + mmAtivo));
        PlayerPrefs.SetFloat("expAtualPraUparSpcAtq" + mm, PlayerPrefs.GetFloat("expAtualPraUparSpcAtq" + mmAtivo));
        PlayerPrefs.SetFloat("expAtualPraUparSpcDef" + mm, PlayerPrefs.GetFloat("expAtualPraUparSpcDef" + mmAtivo));
        PlayerPrefs.SetFloat("expAtualPraUparAgi" + mm, PlayerPrefs.GetFloat("expAtualPraUparAgi" + mmAtivo));
        PlayerPrefs.SetFloat("sono" + mm, PlayerPrefs.GetFloat("sono" + mmAtivo));
        PlayerPrefs.SetFloat("fome" + mm, PlayerPrefs.GetFloat("fome" + mmAtivo));
        PlayerPrefs.SetFloat("triste" + mm, PlayerPrefs.GetFloat("triste" + mmAtivo));

        PlayerPrefs.SetInt("penalidade" + mm, PlayerPrefs.GetInt("penalidade" + mmAtivo));
        PlayerPrefs.SetInt("penalidadeFome" + mm, PlayerPrefs.GetInt("penalidadeFome" + mmAtivo));
        PlayerPrefs.SetInt("penalidadeSono" + mm, PlayerPrefs.GetInt("penalidadeSono" + mmAtivo));
        PlayerPrefs.SetInt("penalidadeTriste" + mm, PlayerPrefs.GetInt("penalidadeTriste" + mmAtivo));

        //deletar o seu slot antigo. será subistituido pelo próximo mineMonster da lista, caso exista
        PlayerPrefs.DeleteKey("mm" + mmAtivo);
        
        PlayerPrefs.DeleteKey("monstroExiste" + mmAtivo);

        PlayerPrefs.DeleteKey("expAtual" + mmAtivo);
        PlayerPrefs.DeleteKey("expPraUpar" + mmAtivo);
        PlayerPrefs.DeleteKey("expPraUparAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("expPraUparDef" + mmAtivo);
        PlayerPrefs.DeleteKey("expPraUparSpcAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("expPraUparSpcDef" + mmAtivo);
        PlayerPrefs.DeleteKey("expPraUparAgi" + mmAtivo);

        PlayerPrefs.DeleteKey("mineMonster" + mmAtivo);

        PlayerPrefs.DeleteKey("nivel" + mmAtivo);

        PlayerPrefs.DeleteKey("hp" + mmAtivo);
        PlayerPrefs.DeleteKey("hpMax" + mmAtivo);
        PlayerPrefs.DeleteKey("atq" + mmAtivo);
        PlayerPrefs.DeleteKey("def" + mmAtivo);
        PlayerPrefs.DeleteKey("spcAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("spcDef" + mmAtivo);
        PlayerPrefs.DeleteKey("agi" + mmAtivo);

        PlayerPrefs.DeleteKey("nick" + mmAtivo);
        PlayerPrefs.DeleteKey("ataque1" + mmAtivo);
        PlayerPrefs.DeleteKey("ataque2" + mmAtivo);
        PlayerPrefs.DeleteKey("ataque3" + mmAtivo);
        PlayerPrefs.DeleteKey("ataque4" + mmAtivo);

        PlayerPrefs.DeleteKey("bolaDeFogo" + mmAtivo);
        PlayerPrefs.DeleteKey("bolha" + mmAtivo);
        PlayerPrefs.DeleteKey("lancarPedra" + mmAtivo);
        PlayerPrefs.DeleteKey("folhaNavalha" + mmAtivo);
        PlayerPrefs.DeleteKey("bolaEletrica" + mmAtivo);
        PlayerPrefs.DeleteKey("bolaPsiquica" + mmAtivo);
        PlayerPrefs.DeleteKey("bolaNegra" + mmAtivo);
        PlayerPrefs.DeleteKey("ventoDePrata" + mmAtivo);
        PlayerPrefs.DeleteKey("ossoBumerangue" + mmAtivo);
        PlayerPrefs.DeleteKey("megaSoco" + mmAtivo);
        PlayerPrefs.DeleteKey("cabecada" + mmAtivo);
        PlayerPrefs.DeleteKey("golpeDeCorpo" + mmAtivo);
        PlayerPrefs.DeleteKey("rajada" + mmAtivo);
        PlayerPrefs.DeleteKey("tesouraX" + mmAtivo);
        PlayerPrefs.DeleteKey("ataqueDeAsa" + mmAtivo);

        PlayerPrefs.DeleteKey("adicionalHp" + mmAtivo);
        PlayerPrefs.DeleteKey("adicionalAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("adicionalDef" + mmAtivo);
        PlayerPrefs.DeleteKey("adicionalSpcAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("adicionalSpcDef" + mmAtivo);
        PlayerPrefs.DeleteKey("adicionalAgi" + mmAtivo);
        PlayerPrefs.DeleteKey("expAtualPraUparAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("expAtualPraUparDef" + mmAtivo);
        PlayerPrefs.DeleteKey("expAtualPraUparSpcAtq" + mmAtivo);
        PlayerPrefs.DeleteKey("expAtualPraUparSpcDef" + mmAtivo);
        PlayerPrefs.DeleteKey("expAtualPraUparAgi" + mmAtivo);
        PlayerPrefs.DeleteKey("sono" + mmAtivo);
        PlayerPrefs.DeleteKey("fome" + mmAtivo);
        PlayerPrefs.DeleteKey("triste" + mmAtivo);

        PlayerPrefs.DeleteKey("penalidade" + mmAtivo);
        PlayerPrefs.DeleteKey("penalidadeFome" + mmAtivo);
        PlayerPrefs.DeleteKey("penalidadeSono" + mmAtivo);
        PlayerPrefs.DeleteKey("penalidadeTriste" + mmAtivo);
    }
    
    /// <summary>
    /// Removes every per-slot key of slot mm and hides that slot's object at index mm minus 1. The
    /// count check repeats the one in liberarUmMineMonster and depends on contadorDeMineMonsters
    /// not being reset yet.
    /// </summary>
    private void deletarEDesativarMineMonster(int mm)
    {
        if(contadorDeMineMonsters >= 2)
        {
            PlayerPrefs.DeleteKey("mm" + mm);

            PlayerPrefs.DeleteKey("mineMonster" + mm);

            PlayerPrefs.DeleteKey("monstroExiste" + mm);

            PlayerPrefs.DeleteKey("expAtual" + mm);
            PlayerPrefs.DeleteKey("expPraUpar" + mm);
            PlayerPrefs.DeleteKey("expPraUparAtq" + mm);
            PlayerPrefs.DeleteKey("expPraUparDef" + mm);
            PlayerPrefs.DeleteKey("expPraUparSpcAtq" + mm);
            PlayerPrefs.DeleteKey("expPraUparSpcDef" + mm);
            PlayerPrefs.DeleteKey("expPraUparAgi" + mm);

            PlayerPrefs.DeleteKey("mineMonster" + mm);

            PlayerPrefs.DeleteKey("nivel" + mm);

            PlayerPrefs.DeleteKey("hp" + mm);
            PlayerPrefs.DeleteKey("hpMax" + mm);
            PlayerPrefs.DeleteKey("atq" + mm);
            PlayerPrefs.DeleteKey("def" + mm);
            PlayerPrefs.DeleteKey("spcAtq" + mm);
            PlayerPrefs.DeleteKey("spcDef" + mm);
            PlayerPrefs.DeleteKey("agi" + mm);

            PlayerPrefs.DeleteKey("ataque1" + mm);
            PlayerPrefs.DeleteKey("ataque2" + mm);
            PlayerPrefs.DeleteKey("ataque3" + mm);
            PlayerPrefs.DeleteKey("ataque4" + mm);

            PlayerPrefs.DeleteKey("bolaDeFogo" + mm);
            PlayerPrefs.DeleteKey("bolha" + mm);
            PlayerPrefs.DeleteKey("lancarPedra" + mm);
            PlayerPrefs.DeleteKey("folhaNavalha" + mm);
            PlayerPrefs.DeleteKey("bolaEletrica" + mm);
            PlayerPrefs.DeleteKey("bolaPsiquica" + mm);
            PlayerPrefs.DeleteKey("bolaNegra" + mm);
            PlayerPrefs.DeleteKey("ventoDePrata" + mm);
            PlayerPrefs.DeleteKey("ossoBumerangue" + mm);
            PlayerPrefs.DeleteKey("megaSoco" + mm);
            PlayerPrefs.DeleteKey("cabecada" + mm);
            PlayerPrefs.DeleteKey("golpeDeCorpo" + mm);
            PlayerPrefs.DeleteKey("rajada" + mm);
            PlayerPrefs.DeleteKey("tesouraX" + mm);
            PlayerPrefs.DeleteKey("ataqueDeAsa" + mm);

            PlayerPrefs.DeleteKey("nick" + mm);

            PlayerPrefs.DeleteKey("adicionalHp" + mm);
            PlayerPrefs.DeleteKey("adicionalAtq" + mm);
            PlayerPrefs.DeleteKey("adicionalDef" + mm);
            PlayerPrefs.DeleteKey("adicionalSpcAtq" + mm);
            PlayerPrefs.DeleteKey("adicionalSpcDef" + mm);
            PlayerPrefs.DeleteKey("adicionalAgi" + mm);
            PlayerPrefs.DeleteKey("expAtualPraUparAtq" + mm);
            PlayerPrefs.DeleteKey("expAtualPraUparDef" + mm);
            PlayerPrefs.DeleteKey("expAtualPraUparSpcAtq" + mm);
            PlayerPrefs.DeleteKey("expAtualPraUparSpcDef" + mm);
            PlayerPrefs.DeleteKey("expAtualPraUparAgi" + mm);
            PlayerPrefs.DeleteKey("sono" + mm);
            PlayerPrefs.DeleteKey("fome" + mm);
            PlayerPrefs.DeleteKey("triste" + mm);

            PlayerPrefs.DeleteKey("penalidade" + mm);
            PlayerPrefs.DeleteKey("penalidadeFome" + mm);
            PlayerPrefs.DeleteKey("penalidadeSono" + mm);
            PlayerPrefs.DeleteKey("penalidadeTriste" + mm);

            // Slot 1 is refilled right after it is cleared. Clearing first and copying second
            // works because the copy writes every key just removed. Example: releasing slot 1
            // while slots 1, 3 and 5 are occupied leaves slots 1 and 5, with slot 3's monster now
            // stored in slot 1.
            if (mm == 1)
            {
                procurarProximoMineMonsterAtivo();
                subistituirPrimeiroMineMonster(mm);
                // The slot 1 object is hidden here even after its keys are refilled; no method in
                // this class shows it again.
                mineMonster[0].SetActive(false);
            }
            else if (mm == 2)
            {
                mineMonster[1].SetActive(false);
            }
            else if (mm == 3)
            {
                mineMonster[2].SetActive(false);
            }
            else if (mm == 4)
            {
                mineMonster[3].SetActive(false);
            }
            else if (mm == 5)
            {
                mineMonster[4].SetActive(false);
            }
            else if (mm == 6)
            {
                mineMonster[5].SetActive(false);
            }
        }
    }
}
