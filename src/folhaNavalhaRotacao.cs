using UnityEngine;

public class folhaNavalhaRotacao : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        // Spins clockwise at 550 degrees per second, about 9.2 per frame at 60 fps.
        transform.Rotate(new Vector3(0, 0, Time.deltaTime * -550));
    }
}
