using UnityEngine;

public class activation_nev : MonoBehaviour {

	public NevMesh nmesh;
	public PatrolBehavior pbehavior;
	// Use this for initialization
	void Start () {
		nmesh.enabled=false;
		pbehavior.enabled=true;
	}
	
	// Update is called once per frame
	void Update () {
		if (!Score.isPausee){
			// The first player attack swaps patrol for chasing; nothing here turns it back.
			if (FPSInputController.attack){
				nmesh.enabled=true;
				pbehavior.enabled=false;
				}
		}
	}
}
