using UnityEngine;

public class Status5 : MonoBehaviour {
	// The enemies killed or trapped in this level; the timers of levels 1 to 3 win on it.
	public static int died;
}
