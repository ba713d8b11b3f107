using UnityEngine;
using UnityEngine.UI;

public class liberarMineMonster : MonoBehaviour {

    public GameObject painelDeLiberacao;
    private int contadorDeMineMonsters = 0;

    public int mm;
    private int mmAtivo = 0;

    public Text infoLiberarMineMonster;

    public GameObject[] status;
    public GameObject canvasMenuDeStatus;
    public GameObject[] mineMonster;
    
    public void definirMineMonsterParaLiberar()
    {
        PlayerPrefs.SetInt("liberar", mm);
    }

    public void ligarLiberacao()
    {
        if (!painelDeLiberacao.activeSelf)
        {
            painelDeLiberacao.SetActive(true);
        }
        infoLiberarMineMonster.text = "Você deseja liberar o(a) " + PlayerPrefs.GetString("mineMonster" + PlayerPrefs.GetInt("liberar")) + "?\nAtenção: Não há volta!";
    }

    public void desligarLiberar()
    {
        if (status[PlayerPrefs.GetInt("liberar") - 1].activeSelf)
        {
            mineMonster[PlayerPrefs.GetInt("liberar") - 1].GetComponent<status>().abrirStatus();
        }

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
        liberarUmMineMonster(PlayerPrefs.GetInt("liberar"));
    }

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

        if (contadorDeMineMonsters >= 2)
        {
            deletarEDesativarMineMonster(mm);
            canvasMenuDeStatus.GetComponent<ativarBotoesDeStatus>().desligarBotoes();
        }

        contadorDeMineMonsters = 0;
    }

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
    }
    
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

            if (mm == 1)
            {
                procurarProximoMineMonsterAtivo();
                subistituirPrimeiroMineMonster(mm);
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
