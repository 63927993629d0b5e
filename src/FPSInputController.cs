using UnityEngine;

public class FPSInputController : MonoBehaviour {
	// Set when the player attacks; the enemies' activation scripts switch to chasing on it.
	public static bool attack;
}
