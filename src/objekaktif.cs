using UnityEngine;

public class objekaktif : MonoBehaviour {
public GameObject panel;
	// Use this for initialization
	void Start () {
	panel.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
