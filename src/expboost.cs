using UnityEngine;

public class expboost : MonoBehaviour {
	// Use this for initialization
	void Start () {
		kejuhan.scoree += 99;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
