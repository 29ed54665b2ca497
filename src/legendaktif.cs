using UnityEngine;
using System.Collections;

public class legendaktif : MonoBehaviour {
public GameObject legenda;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	StartCoroutine("legend");
	}
	
	IEnumerator legend ()
	{
	yield return new WaitForSeconds(120.0f);
	legenda.SetActive(true);
	StopCoroutine("legend");
	}
}
