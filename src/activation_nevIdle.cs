using UnityEngine;

public class activation_nevIdle : MonoBehaviour {
	public NevMesh nmesh;
	// Use this for initialization
	void Start () {
		nmesh.enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
		if (!Score.isPausee){
			if (FPSInputController.attack){
				nmesh.enabled=true;
				}
		}
	}
}
