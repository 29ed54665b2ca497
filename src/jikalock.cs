using UnityEngine;

public class jikalock : MonoBehaviour {
public int nilailevel;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(unlockleveladventure.levelz == nilailevel)
	{
	Destroy(gameObject);
	}
	}
}
