using UnityEngine;

public class pedangtujuhbonus : MonoBehaviour {

	// Use this for initialization
	void Start () {
	Darah.darah = Darah.darah + 50;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
