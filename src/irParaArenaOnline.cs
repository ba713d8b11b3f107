using UnityEngine;

/// <summary>
/// Empty component; adding it does nothing.
/// </summary>
public class irParaArenaOnline : MonoBehaviour {

}
