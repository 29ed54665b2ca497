using UnityEngine;

public class langsungaktifnon : MonoBehaviour {
public GameObject aktif;
public GameObject nonaktif;

	// Use this for initialization
	void Start () {
	aktif.SetActive(true);
	nonaktif.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
