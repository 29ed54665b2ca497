using UnityEngine;

public class langsungaktif : MonoBehaviour {
public GameObject aktifboost;
	// Use this for initialization
	void Start () {
	aktifboost.SetActive(true);
	}
	
}
