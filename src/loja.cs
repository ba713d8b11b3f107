/*
 * Drives a shop panel. A selection method shows one item's description and remembers its key in
 * compra, and comprar then routes that key to the matching buyer. Diamond packs go to the
 * IAPManager singleton, which starts a real-money store purchase. Every other item calls a
 * component on this same GameObject, such as Comida, pocao or criarMonstrosAdicionais.
 * Descriptions are filled in Start, so selections only show them after Start has run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
public class loja : MonoBehaviour {

    /// <summary>
    /// Start fills indices 0 to 29, so the array must hold at least 30 entries; any values assigned
    /// beforehand are replaced. Each selection method reads one fixed index.
    /// </summary>
    public string[] descricao;
    public Text infoDescricao;
    public GameObject painelDeInformacao;
    /// <summary>
    /// Key of the current selection. It is null until a selection method runs, and in that case
    /// comprar matches no branch and does nothing. Only the latest selection counts.
    /// </summary>
    private string compra;
    // Use this for initialization
    void Start () {
        // These indices must agree with the ones the selection methods read; for example,
        // selecionarCompraPeixe shows descricao[8].
        descricao[0] = "20 Diamantes" + "\n\nPreco:\nR$1,00";
        descricao[1] = "100 Diamantes" + "\n\nPreco:\nR$1,50";
        descricao[2] = "400 Diamantes" + "\n\nPreco:\nR$2,00";
        descricao[3] = "600 Diamantes" + "\n\nPreco:\nR$2,50";
        descricao[4] = "800 Diamantes" + "\n\nPreco:\nR$3,00";
        descricao[5] = "Cenoura" + "\nAlimento para o MineMonster. Recupera 10% da fome." + "\n\nPreco:\n2 Diamantes";
        descricao[6] = "Uva" + "\nAlimento para o MineMonster. Recupera 15% da fome." + "\n\nPreco:\n3 Diamantes";
        descricao[7] = "Maçã" + "\nAlimento para o MineMonster. Recupera 20% da fome." + "\n\nPreco:\n4 Diamantes";
        descricao[8] = "Peixe" + "\nAlimento para o MineMonster. Recupera 30% da fome." + "\n\nPreco:\n5 Diamantes";
        descricao[9] = "Carne" + "\nAlimento para o MineMonster. Recupera 40% da fome." + "\n\nPreco:\n6 Diamantes";
        descricao[10] = "Poção" + "\n\nPreco:\n5 Diamantes";
        descricao[11] = "Acessorio de Captura Básico" + "\nChance de Captura: x1" + "\n\nPreco:\n5 Diamantes";
        descricao[12] = "Acessorio de Captura Intermediario" + "\nChance de Captura: x2" + "\n\nPreco:\n8 Diamantes";
        descricao[13] = "Acessorio de Captura Avançado" + "\nChance de Captura: x4" + "\n\nPreco:\n12 Diamantes";
        descricao[14] = "Acessorio de Captura Perfeito" + "\nChance de Captura: 100%" + "\n\nPreco:\n170 Diamantes";
        descricao[15] = "Doce Raro" + "\nUm doce especial, que aumenta 1 nível completo do MineMonster." + "\n\nPreco:\n7 Diamantes";
        descricao[16] = "Ticket Lendário" + "\nAo utilizar esse item, o primeiro monstro na Arena, uma única vez, será um monstro Lendário, Nível 50." + "\n\nPreco:\n120 Diamantes";
        descricao[17] = "Lendário Mew" + "\n\nPreco:\n400 Diamantes";
        descricao[18] = "Lendário Mewtwo" + "\n\nPreco:\n425 Diamantes";
        descricao[19] = "Lendário Moltres" + "\n\nPreco:\n350 Diamantes";
        descricao[20] = "Lendário Zapdos" + "\n\nPreco:\n350 Diamantes";
        descricao[21] = "Lendário Articuno" + "\n\nPreco:\n350 Diamantes";
        descricao[22] = "Dratini" + "\n\nPreco:\n310 Diamantes";
        descricao[23] = "Snorlax" + "\n\nPreco:\n280 Diamantes";
        descricao[24] = "Kabuto" + "\n\nPreco:\n220 Diamantes";
        descricao[25] = "Omanyte" + "\n\nPreco:\n220 Diamantes";
        descricao[26] = "Tauros" + "\n\nPreco:\n250 Diamantes";
        descricao[27] = "Pinsir" + "\n\nPreco:\n180 Diamantes";
        descricao[28] = "Scyther" + "\n\nPreco:\n250 Diamantes";
        descricao[29] = "Kangaskhan" + "\n\nPreco:\n310 Diamantes";
    }

    /// <summary>
    /// Compares compra with ==, an exact case-sensitive string match, so each branch must spell the
    /// key exactly as its selection method assigns it. For example, "peixe" from
    /// selecionarCompraPeixe leads to Comida.comprarPeixe. Only the first matching branch runs.
    /// </summary>
    public void comprar()
    {
        if(compra == "20Diamantes")
        {
            // IAPManager.Instance is set in IAPManager.Awake, so an IAPManager must be awake in
            // the scene. The diamonds arrive later, in IAPManager.ProcessPurchase, not at this
            // point.
            IAPManager.Instance.Buy20Diamante();
        }
        else if (compra == "100Diamantes")
        {
            IAPManager.Instance.Buy100Diamante();
        }
        else if (compra == "400Diamantes")
        {
            IAPManager.Instance.Buy400Diamante();
        }
        else if (compra == "600Diamantes")
        {
            IAPManager.Instance.Buy600Diamante();
        }
        else if (compra == "800Diamantes")
        {
            IAPManager.Instance.Buy800Diamante();
        }
        else if(compra == "cenoura")
        {
            // Needs a Comida component on this GameObject; the other item branches likewise need
            // their own components here.
            GetComponent<Comida>().comprarCenoura();
        }
        else if (compra == "uva")
        {
            GetComponent<Comida>().comprarUva();
        }
        else if (compra == "maca")
        {
            GetComponent<Comida>().comprarMaca();
        }
        else if (compra == "peixe")
        {
            GetComponent<Comida>().comprarPeixe();
        }
        else if (compra == "carne")
        {
            GetComponent<Comida>().comprarCarne();
        }
        else if (compra == "pocao")
        {
            GetComponent<pocao>().comprarPocao();
        }
        else if (compra == "acessorio de captura basico")
        {
            GetComponent<acessorioDeCaptura>().comprarAcessorioBasico();
        }
        else if (compra == "acessorio de captura intermediario")
        {
        }
        else if (compra == "acessorio de captura avancado")
        {
        }
        else if (compra == "acessorio de captura perfeito")
        {
            GetComponent<acessorioPerfeito>().comprarAcessorioPerfeito();
        }
        else if (compra == "ticket lendario")
        {
        }
        else if (compra == "doce raro")
        {
            GetComponent<doceRaro>().comprarDR();
        }
        else if (compra == "Mew")
        {
            // Every monster goes through the same buyer, and the name passed is the same string as
            // compra.
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Mew");
        }
        else if (compra == "Mewtwo")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Mewtwo");
        }
        else if (compra == "Dratini")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Dratini");
        }
        else if (compra == "Moltres")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Moltres");
        }
        else if (compra == "Zapdos")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Zapdos");
        }
        else if (compra == "Articuno")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Articuno");
        }
        else if (compra == "Kengaskhan")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Kengaskhan");
        }
        else if (compra == "Scyther")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Scyther");
        }
        else if (compra == "Pinsir")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Pinsir");
        }
        else if (compra == "Tauros")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Tauros");
        }
        else if (compra == "Omanyte")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Omanyte");
        }
        else if (compra == "Kabuto")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Kabuto");
        }
        else if (compra == "Snorlax")
        {
            GetComponent<criarMonstrosAdicionais>().comprarMineMonster("Snorlax");
        }
    }

    /// <summary>
    /// Opens the description panel only when it is closed; every selection method calls this first.
    /// </summary>
    private void ligarPainel()
    {
        if (!painelDeInformacao.activeSelf)
        {
            painelDeInformacao.SetActive(true);
        }
    }

    /// <summary>
    /// Each selection method follows the same steps: open the panel, show the description at its
    /// index, and set the key that comprar matches. This one shows descricao[0] and sets
    /// "20Diamantes", so comprar then calls IAPManager.Instance.Buy20Diamante.
    /// </summary>
    public void selecionarCompra20Diamantes()
    {
        ligarPainel();
        infoDescricao.text = descricao[0];
        compra = "20Diamantes";
    }

    public void selecionarCompra100Diamantes()
    {
        ligarPainel();
        infoDescricao.text = descricao[1];
        compra = "100Diamantes";
    }

    public void selecionarCompra400Diamantes()
    {
        ligarPainel();
        infoDescricao.text = descricao[2];
        compra = "400Diamantes";
    }

    public void selecionarCompra600Diamantes()
    {
        ligarPainel();
        infoDescricao.text = descricao[3];
        compra = "600Diamantes";
    }

    public void selecionarCompra800Diamantes()
    {
        ligarPainel();
        infoDescricao.text = descricao[4];
        compra = "800Diamantes";
    }

    public void selecionarCompraCenoura()
    {
        ligarPainel();
        infoDescricao.text = descricao[5];
        compra = "cenoura";
    }

    public void selecionarCompraUva()
    {
        ligarPainel();
        infoDescricao.text = descricao[6];
        compra = "uva";
    }

    public void selecionarCompraMaca()
    {
        ligarPainel();
        infoDescricao.text = descricao[7];
        compra = "maca";
    }

    public void selecionarCompraPeixe()
    {
        ligarPainel();
        infoDescricao.text = descricao[8];
        compra = "peixe";
    }

    public void selecionarCompraCarne()
    {
        ligarPainel();
        infoDescricao.text = descricao[9];
        compra = "carne";
    }

    public void selecionarCompraPocao()
    {
        ligarPainel();
        infoDescricao.text = descricao[10];
        compra = "pocao";
    }

    public void selecionarCompraAcessorioDeCapturaBasico()
    {
        ligarPainel();
        infoDescricao.text = descricao[11];
        compra = "acessorio de captura basico";
    }

    public void selecionarCompraAcessorioDeCapturaIntermediario()
    {
        ligarPainel();
        infoDescricao.text = descricao[12];
        compra = "acessorio de captura intermediario";
    }

    public void selecionarCompraAcessorioDeCapturaAvancado()
    {
        ligarPainel();
        infoDescricao.text = descricao[13];
        compra = "acessorio de captura avancado";
    }

    public void selecionarCompraAcessorioDeCapturaPerfeito()
    {
        ligarPainel();
        infoDescricao.text = descricao[14];
        compra = "acessorio de captura perfeito";
    }

    public void selecionarCompraDoceRaro()
    {
        ligarPainel();
        infoDescricao.text = descricao[15];
        compra = "doce raro";
    }

    public void selecionarCompraTicketLendario()
    {
        ligarPainel();
        infoDescricao.text = descricao[16];
        compra = "ticket lendario";
    }
    
    /// <summary>
    /// Monster selections start at index 17, and their keys are passed unchanged to
    /// comprarMineMonster.
    /// </summary>
    public void selecionarCompraMew()
    {
        ligarPainel();
        infoDescricao.text = descricao[17];
        compra = "Mew";
    }
    
    public void selecionarCompraMewtwo()
    {
        ligarPainel();
        infoDescricao.text = descricao[18];
        compra = "Mewtwo";
    }

    public void selecionarCompraMoltres()
    {
        ligarPainel();
        infoDescricao.text = descricao[19];
        compra = "Moltres";
    }
    public void selecionarCompraZapdos()
    {
        ligarPainel();
        infoDescricao.text = descricao[20];
        compra = "Zapdos";
    }
    public void selecionarCompraArticuno()
    {
        ligarPainel();
        infoDescricao.text = descricao[21];
        compra = "Articuno";
    }
    
    public void selecionarCompraDratini()
    {
        ligarPainel();
        infoDescricao.text = descricao[22];
        compra = "Dratini";
    }

    public void selecionarCompraSnorlax()
    {
        ligarPainel();
        infoDescricao.text = descricao[23];
        compra = "Snorlax";
    }

    public void selecionarCompraKabuto()
    {
        ligarPainel();
        infoDescricao.text = descricao[24];
        compra = "Kabuto";
    }

    public void selecionarCompraOmanyte()
    {
        ligarPainel();
        infoDescricao.text = descricao[25];
        compra = "Omanyte";
    }

    public void selecionarCompraTauros()
    {
        ligarPainel();
        infoDescricao.text = descricao[26];
        compra = "Tauros";
    }

    public void selecionarCompraPinsir()
    {
        ligarPainel();
        infoDescricao.text = descricao[27];
        compra = "Pinsir";
    }

    public void selecionarCompraScyther()
    {
        ligarPainel();
        infoDescricao.text = descricao[28];
        compra = "Scyther";
    }

    public void selecionarCompraKengaskhan()
    {
        ligarPainel();
        infoDescricao.text = descricao[29];
        compra = "Kengaskhan";
    }
}
