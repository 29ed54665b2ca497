using UnityEngine;

public class cameramaju : MonoBehaviour {
	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		if(Darah.darah > 0){
			transform.Translate (Vector3.right * Time.deltaTime * 8);
		}
		else{
			transform.Translate (Vector3.zero * Time.deltaTime * 8);
		}
	}

}
