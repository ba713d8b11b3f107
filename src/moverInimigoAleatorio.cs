/*
 * Moves a spawned enemy horizontally toward the object tagged player and handles its death. Update
 * walks the enemy only while it is alive, the player has not collided and the player is not dead,
 * and it pushes walk flags to the animator through definirAnimacao. matarInimigo runs every frame.
 * The first time hp reaches 0 or below, it reports the kill to the respawn object and schedules
 * the enemy's removal.
 */
using UnityEngine;

public class moverInimigoAleatorio : MonoBehaviour {
    private float distancia;
    public GameObject player;
    public GameObject respaw;
    private float posicaoX;
    public float speed;
    private bool andandoDireita;
    private bool andandoEsquerda;
    private bool morto;
    public string animacaoDefinida;
    public bool vivo;
	// Use this for initialization
	void Start () {
        vivo = true;
        andandoDireita = false;
        andandoEsquerda = false;
        morto = false;
        respaw = GameObject.FindWithTag("respaw");
	}
	
	// Update is called once per frame
	void Update () {
        posicaoX = transform.position.x;
        // The player is looked up by tag every frame, so a player that appears later is picked up;
        // with none present the enemy stands still.
        player = GameObject.FindWithTag("player");
        if (player != null)
        {
            if (vivo && !player.GetComponent<batalhaInfinityArena>().getColidiu() && !player.GetComponent<movimento>().morto)
            {
                distancia = transform.position.x - player.transform.position.x;
                // A positive distance means the enemy is to the player's right, so it steps left
                // by speed times frame time; equal x falls to the rightward branch.
                if (distancia > 0)
                {
                    posicaoX = posicaoX - speed * Time.deltaTime;
                    transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);
                    animacaoDefinida = "andandoEsquerda";
                    definirAnimacao(animacaoDefinida);
                }
                else
                {
                    posicaoX = posicaoX + speed * Time.deltaTime;
                    transform.position = new Vector3(posicaoX, transform.position.y, transform.position.z);
                    animacaoDefinida = "andandoDireita";
                    definirAnimacao(animacaoDefinida);
                }
            }
        }
        matarInimigo();
  }
    /// <summary>
    /// Pushes three bools to the Animator held by gerarInimigoAleatorio, with the dead state
    /// driving the parameter dormindo. An unknown name leaves the flags as they were but still
    /// sends them.
    /// </summary>
    public void definirAnimacao(string animacao)
    {
        if (animacao == "andandoDireita")
        {
            andandoDireita = true;
            andandoEsquerda = false;
            morto = false;
        }
        else if (animacao == "andandoEsquerda")
        {
            andandoDireita = false;
            andandoEsquerda = true;
            morto = false;
        }else if(animacao == "morto")
        {
            andandoDireita = false;
            andandoEsquerda = false;
            morto = true;
        }
        GetComponent<gerarInimigoAleatorio>().animeAtivo.SetBool("andandoDireita", andandoDireita);
        GetComponent<gerarInimigoAleatorio>().animeAtivo.SetBool("andandoEsquerda", andandoEsquerda);
        GetComponent<gerarInimigoAleatorio>().animeAtivo.SetBool("dormindo", morto);
    }
    public void matarInimigo()
    {
        // The vivo flag lets this body run only once, so the defeated count rises by one per
        // enemy.
        if(vivo == true && GetComponent<statusInimigo>().hp <= 0)
        {
            if(respaw.GetComponent<respawMineMonsterInfinityArena>().spawnado != null)
            {
                respaw.GetComponent<respawMineMonsterInfinityArena>().spawnado = null;
            }
            respaw.GetComponent<respawMineMonsterInfinityArena>().aumentarInimigosDerrotados();
            vivo = false;
            animacaoDefinida = "morto";
            definirAnimacao(animacaoDefinida);
            // The physics components are removed at once, so the body stops colliding; the object
            // itself is destroyed 12 seconds later.
            Destroy(GetComponent<Rigidbody2D>());
            Destroy(GetComponent<BoxCollider2D>());
            Destroy(gameObject, 12);
        }
    }
}
