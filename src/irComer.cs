/*
 * Each frame, steers this creature toward the object tagged comida when it may eat, and otherwise
 * hands movement back to the random walk on the moverMiniMonster component. Update first advances
 * a 60 second cooldown, then verificarSeEstaCheio blocks eating once getFome reaches 0, and then
 * sistemaDeComer chooses between comer and random walking.
 */
using UnityEngine;

public class irComer : MonoBehaviour
{
    public GameObject comida;
    public float distanciaComidaX,distanciaComidaY;
    private float posicaoX,posicaoY;
    /// <summary>
    /// Units per second on each axis; at 60 frames per second, 0.2 gives a step of about 0.0033
    /// units.
    /// </summary>
    private float speed;

    private bool podeIrLigado,ligarCronometro;
    private float cronometroIrNovamente;


    // Start is called before the first frame update
    void Start()
    {
        speed = 0.2f;
        cronometroIrNovamente=0;
        podeIrLigado=true;
        ligarCronometro=false;
    }

    // Update is called once per frame
    void Update() {

        // While getFome stays at or below 0, verificarSeEstaCheio switches eating off again every
        // frame, so eating resumes only at a 60 second rollover after hunger rises above 0.
        if(ligarCronometro){
            cronometroIrNovamente+= Time.deltaTime;
            if(cronometroIrNovamente>60){
                ligarCronometro=false;
                podeIrLigado=true;
                cronometroIrNovamente=0;
            }
        }
        verificarSeEstaCheio();
        sistemaDeComer();
        
    }

    private void verificarSeEstaCheio(){
        if(GetComponent<moverMiniMonster>().getFome()<=0){
            if(GetComponent<moverMiniMonster>().getFome()<0){
                GetComponent<moverMiniMonster>().setFome(0);
            }
            ligarCronometro=true;
            podeIrLigado=false;
        }
    }

    public void sistemaDeComer(){
        // Looked up every frame, so food that appears or disappears is picked up on the next
        // frame.
        comida = GameObject.FindWithTag("comida");

        if(comida!=null && podeIrLigado  && GetComponent<moverMiniMonster>().verificarSeNaoEstaTreinandoDormindoBrincando()){
            GetComponent<moverMiniMonster>().setSistemaDeAndarAleatorioAtivado(false);
            comer();
        }else if((comida==null && GetComponent<moverMiniMonster>().verificarSeNaoEstaTreinandoDormindoBrincando())||(!podeIrLigado && GetComponent<moverMiniMonster>().verificarSeNaoEstaTreinandoDormindoBrincando())){
            GetComponent<moverMiniMonster>().setSistemaDeAndarAleatorioAtivado(true);
        }
        
    }

    public void comer(){
        distanciaComidaX=transform.position.x-comida.transform.position.x;
        posicaoX = transform.position.x;
        distanciaComidaY=transform.position.y-comida.transform.position.y;
        posicaoY = transform.position.y;

       

        

        // The distance is self minus food, so self at x 1 and food at x 2 gives -1 and x grows.
        // Each axis stops moving once it is within 0.2 of the food.
        if(distanciaComidaX<-0.2){
            posicaoX += speed * Time.deltaTime;
            transform.position = new Vector3(posicaoX,transform.position.y,transform.position.z);
        }
        else if(distanciaComidaX>0.2){
            posicaoX -= speed * Time.deltaTime;
            transform.position = new Vector3(posicaoX,transform.position.y,transform.position.z);
        }

        if(distanciaComidaY<-0.2){
            posicaoY += speed * Time.deltaTime;
            transform.position = new Vector3(transform.position.x,posicaoY,transform.position.z);
        }
        else if(distanciaComidaY>0.2){
            posicaoY -= speed * Time.deltaTime;
            transform.position = new Vector3(transform.position.x,posicaoY,transform.position.z);
        }

        

     
    }




}
