using UnityEngine;

/// <summary>
/// Spawns one enemy at a time at this object's position, waiting about one second for the first
/// spawn and 12.5 seconds between later ones.
/// </summary>
public class respawMineMonsterInfinityArena : MonoBehaviour {

	public GameObject inimigo;
	public GameObject spawnado;	
	private float tempoDoCronometroRespaw;
	private float cronometroRespaw;
	private int contadorParaDiminuirTempoMaximo;
	private float tempoMaximo;
	private float aleatorio;
	public bool inimigoVivo;
	//recompensa
	public float contadorDeInimigosDerrotados;
	
	// Use this for initialization
	void Start () {

		inimigoVivo = false;
		tempoDoCronometroRespaw = 0;
		cronometroRespaw = 0;
		tempoMaximo = 4;
		contadorDeInimigosDerrotados = 0;
		contadorParaDiminuirTempoMaximo = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		//Verifica o estado do inimigo
		if(inimigoVivo == false){//se o inimigo estiver morto!

			// A zero timer target means a new wait is starting; the elapsed counter begins at 11.5
			// only when the shrink counter is 0, giving a 1 second wait.
			if(tempoDoCronometroRespaw == 0){ //verifica se o tempoDoCronometroRespaw for 0, definirá o tempo de respawn!

				tempoDoCronometroRespaw = 12.5f;

				if(contadorParaDiminuirTempoMaximo == 0){
					cronometroRespaw = 11.5f;
					contadorParaDiminuirTempoMaximo++;
				}

				// tempoMaximo is lowered only while above 2, so its floor is 2; it does not feed
				// the wait time in the code shown.
				if(contadorParaDiminuirTempoMaximo == 4){
					if(tempoMaximo > 2){ //TEMPO MINIMO!
						contadorParaDiminuirTempoMaximo = 0;
						tempoMaximo -= 1;
					}
				}

			}else if(cronometroRespaw < tempoDoCronometroRespaw){ //requisitos para executar a respawn!
				cronometroRespaw += Time.deltaTime; //incremento do contador que realizará o tempo de respawn!

			}else if(cronometroRespaw >= (tempoDoCronometroRespaw)){ //condição para realizar a respawn do inimigo!
				//ativa o bool de verificação, assim mostrando que o inimigo está vivo!
				inimigoVivo = true;
				//zera os contadores da respawn!
				cronometroRespaw = 0;
				tempoDoCronometroRespaw = 0;

				// The spawned copy is tracked so that its destruction, when spawnado becomes null,
				// starts the next respawn cycle.
				spawnado = Instantiate(inimigo, new Vector3((transform.position.x), (transform.position.y), transform.position.z), Quaternion.identity) as GameObject;

			}

		}else if(spawnado == null){ 
			//se o inimigo tiver morto, o bool inimigo vivo será apagado, assim voltando ao status inicial do respaw!
			inimigoVivo = false;			
		}
				
	}

	public void aumentarInimigosDerrotados(){

		contadorDeInimigosDerrotados++;

	}

	public float getQtdInimigosDerrotados(){
		return contadorDeInimigosDerrotados;
	}

}
