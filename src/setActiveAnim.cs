using UnityEngine;

public class setActiveAnim : MonoBehaviour {
	
	
	public GameObject muncul;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	public void klikmuncul()
	{
		muncul.SetActive(true);
	}
}
