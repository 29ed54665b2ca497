/*
 * Shows the object in muncul when klikmuncul is called.
 */
using UnityEngine;

public class munculafterklik : MonoBehaviour {
public GameObject muncul;
	// Use this for initialization
	void Start () {
	
	}
	
	void update () {
	}
	
	public void klikmuncul()
	{
	muncul.SetActive(true);
	}
}
