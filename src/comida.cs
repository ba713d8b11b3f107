using UnityEngine;
using UnityEngine.UI;

public class Comida : MonoBehaviour
{
    //prefabs
    public GameObject cenoura, uva, maca, peixe, carne;
    public GameObject comida;

    //GameObject de checkup (limitador)
    public GameObject check;

    //controladores de quantidades de comida
    private int qtdCenoura;
    private int qtdUva;
    private int qtdMaca;
    private int qtdPeixe;
    private int qtdCarne;

    //controladores de infoText
    public Text infoTxtQtdCenoura;
    public Text infoTxtQtdUva;
    public Text infoTxtQtdMaca;
    public Text infoTxtQtdPeixe;
    public Text infoTxtQtdCarne;

    //infoText do numeroDeNutrientes
    public Text infoTxtNutricao;

    //cronometroSalvar
    private float cronometroSalvar;

    // Start is called before the first frame update
    void Start()
    {
        carregarComida();
    }

    // Update is called once per frame
    void Update()
    {
        // Saves every 10 seconds as well as on each change, so the counts in PlayerPrefs lag at
        // most 10 seconds behind memory.
        cronometroSalvar += Time.deltaTime;

        if (cronometroSalvar >= 10f)
        {
            //salva as comidas em PlayerPrefs
            salvarComida();
            cronometroSalvar = 0f;
        }

        if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "estagioPrincipal")
        {
            //mostra a nutrição da comida
            if (comida != null)
            {
                infoTxtNutricao.text = ((int)comida.GetComponent<statusComida>().getNutricao()).ToString();
            }
            else
            {
                infoTxtNutricao.text = string.Empty;
            }
        }
    }

    private void carregarComida()
    {
        //carrega todas as comidas em PlayerPrefs
        qtdCenoura = PlayerPrefs.GetInt("cenoura");
        qtdUva = PlayerPrefs.GetInt("uva");
        qtdMaca = PlayerPrefs.GetInt("maca");
        qtdPeixe = PlayerPrefs.GetInt("peixe");
        qtdCarne = PlayerPrefs.GetInt("carne");

        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "estagioPrincipal")
        {
            //mostra o texto na tela
            infoTxtQtdCenoura.text = qtdCenoura.ToString();
            infoTxtQtdUva.text = qtdUva.ToString();
            infoTxtQtdMaca.text = qtdMaca.ToString();
            infoTxtQtdPeixe.text = qtdPeixe.ToString();
            infoTxtQtdCarne.text = qtdCarne.ToString();
        }
    }

    public void salvarComida()
    {
        //salva todas as comidas em PlayerPrefs
        PlayerPrefs.SetInt("cenoura", qtdCenoura);
        PlayerPrefs.SetInt("uva", qtdUva);
        PlayerPrefs.SetInt("maca", qtdMaca);
        PlayerPrefs.SetInt("peixe", qtdPeixe);
        PlayerPrefs.SetInt("carne", qtdCarne);
        // Reloading after saving refreshes the on-screen counts whenever the stock changes.
        carregarComida();
    }

    public void ativarCenoura()
    {
        //botão para ativar cenoura
        if(fazerChekUp())
        {
            if(qtdCenoura > 0)
            {
                comida = Instantiate(cenoura, criarVetor(), Quaternion.identity);
                qtdCenoura--;
                salvarComida();
            }
        }
    }

    public void ativarUva()
    {
        //botão para ativar uva
        if (fazerChekUp())
        {
            if (qtdUva > 0)
            {
                comida = Instantiate(uva, criarVetor(), Quaternion.identity);
                qtdUva--;
                salvarComida();
            }
        }
    }

    public void ativarMaca()
    {
        //botão para ativar comida
        if (fazerChekUp())
        {
            if (qtdMaca > 0)
            {
                comida = Instantiate(maca, criarVetor(), Quaternion.identity);
                qtdMaca--;
                salvarComida();
            }
        }
    }

    public void ativarPeixe()
    {
        //botão para ativar comida
        if (fazerChekUp())
        {
            if (qtdPeixe > 0)
            {
                comida = Instantiate(peixe, criarVetor(), Quaternion.identity);
                qtdPeixe--;
                salvarComida();
            }
        }
    }

    public void ativarCarne()
    {
        //botão para ativar comida
        if (fazerChekUp())
        {
            if (qtdCarne > 0)
            {
                comida = Instantiate(carne, criarVetor(), Quaternion.identity);
                qtdCarne--;
                salvarComida();
            }
        }
    }

    private bool fazerChekUp() //verifica se já tinha comida na tela antes de jogar comida
    {
        check = null;
        check = GameObject.FindWithTag("comida");
        if(check == null)
        {
            return true;
        }
        return false;
    }

    public void adicionarUva()
    {
        qtdUva++;
        salvarComida();
    }

    public void adicionarCenoura()
    {
        qtdCenoura++;
        salvarComida();
    }

    public void adicionarMaca()
    {
        qtdMaca++;
        salvarComida();
    }

    public void adicionarPeixe()
    {
        qtdPeixe++;
        salvarComida();
    }

    public void adicionarCarne()
    {
        qtdCarne++;
        salvarComida();
    }

    //comprar comidas da loja

    public void comprarCenoura()
    {
        // Food is added only when the diamond deduction reports success. Prices are 2 to 6
        // diamonds.
        if(GetComponent<diamantes>().reduzirDiamantes(2))
        {
            adicionarCenoura();
        }
    }

    public void comprarUva()
    {
        if (GetComponent<diamantes>().reduzirDiamantes(3))
        {
            adicionarUva();
        }
    }

    public void comprarMaca()
    {
        if (GetComponent<diamantes>().reduzirDiamantes(4))
        {
            adicionarMaca();
        }
    }

    public void comprarPeixe()
    {
        if (GetComponent<diamantes>().reduzirDiamantes(5))
        {
            adicionarPeixe();
        }
    }

    public void comprarCarne()
    {
        if (GetComponent<diamantes>().reduzirDiamantes(6))
        {
            adicionarCarne();
        }
    }

    //gerador de comida
    public void gComida()
    {
        // Random.Range(0, 101) returns 0..100, so "< 4" is 4 chances in 101, slightly under 4%.
        if (UnityEngine.Random.Range(0, 101) < 4f) //chance de gerar uva
        {
            adicionarUva();
        }

        // The other foods roll only inside this outer chance, and each is independent, so one call
        // can add several foods. Carrot, for example, ends up at about 3.5% × 25% ≈ 0.9%.
        if (UnityEngine.Random.Range(0f, 100f) < 3.5f) //chance de gerar outras comidas
        {
            if (UnityEngine.Random.Range(0, 101) < 25f) //25% de chance de gerar cenoura 
            {
                adicionarCenoura();
            }

            if(UnityEngine.Random.Range(0, 101) < 15f) //15% de chance de gerar maçã 
            {
                adicionarMaca();
            }

            if(UnityEngine.Random.Range(0, 101) < 10f) //10% de chance de gerar peixe 
            {
                adicionarPeixe();
            }

            if (UnityEngine.Random.Range(0, 101) < 4f) //4% de chance de gerar carne 
            {
                adicionarCarne();
            }
        }
    }

    private Vector3 criarVetor()
    {
        return new Vector3(transform.position.x, transform.position.y, transform.position.z);
    }
}
