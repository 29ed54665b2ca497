using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {
	
	public static int gold;
	
	
	Text text;
	
	// Use this for initialization
	void Start () 
	{
		text = GetComponent<Text>();
		gold = 0;
	 	
		gold = PlayerPrefs.GetInt("duit", gold);
		
	}
	
	void OnDestroy () {
		
		PlayerPrefs.SetInt ("duit", gold);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.A))
		{
			gold += 100000;
		}
		
		text.text = "Gold : "+gold;
		
		
		
	}
}
