using UnityEngine;
using System.Collections;

public class jikalebih : MonoBehaviour {
public GameObject dapatya;

public static int dapat = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(dapat == 1)
	{
	dapatya.SetActive(true);
	StartCoroutine("hilang");
	dapat = 0;
	}
	}
	
	IEnumerator hilang()
	{
	yield return new WaitForSeconds(2.0f);
	score.gold = score.gold + 500;
	dapatya.SetActive(false);
	StopCoroutine("hilang");
	}
}
