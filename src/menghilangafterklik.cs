/*
 * Hides the object in menghilang when klikmenghilang is called.
 */
using UnityEngine;

public class menghilangafterklik : MonoBehaviour {
public GameObject menghilang;
	// Use this for initialization
	void Start () {
	
	}
	
	void update () {
	}
	
	public void klikmenghilang()
	{
	menghilang.SetActive(false);
	}
}
