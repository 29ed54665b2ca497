/*
 * Freezes game time from Start until the first left click or tap, then restores normal speed and
 * hides the start overlay.
 */
using UnityEngine;

public class StartScreenScript : MonoBehaviour {
public GameObject hide;
	// Use this for initialization
	void Start () {
		Time.timeScale = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			Time.timeScale = 1;
            hide.SetActive(false);
		}
	}
}
