using UnityEngine;

/// <summary>
/// Arrow-key movement; branches are exclusive, so only one axis moves per frame and the earlier key
/// wins when several are held.
/// </summary>
public class movimentoArenaMiniMonster : MonoBehaviour {
	
	public float speed;
	private float posicaoX;
	private float posicaoY;
	private float posicaoCameraX;
	private float posicaoCameraY;

	
	// Use this for initialization
	void Start () {
		
		posicaoX = transform.position.x;
		posicaoY = transform.position.y;
		
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKey(KeyCode.LeftArrow)){//diminuir para ir ate ele
			posicaoX -= speed * Time.deltaTime;
			// Z is forced to 0 each step, so any Z set in the scene is lost on the first key
			// press.
			transform.position = new Vector3(posicaoX, posicaoY, 0);

		}else if(Input.GetKey(KeyCode.RightArrow)){//aumentar para ir a ele
			posicaoX += speed * Time.deltaTime;
			transform.position = new Vector3(posicaoX, posicaoY, 0);

		}else if(Input.GetKey(KeyCode.UpArrow)){//aumentar para ir a ele
			posicaoY += speed * Time.deltaTime;
			transform.position = new Vector3(posicaoX, posicaoY, 0);

		}else if(Input.GetKey(KeyCode.DownArrow)){//diminuir para ir ate ele
			posicaoY -= speed * Time.deltaTime;
			transform.position = new Vector3(posicaoX, posicaoY, 0);

		}

	}

}
