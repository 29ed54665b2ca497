using UnityEngine;
using UnityEngine.UI;

public class scoreadventure : MonoBehaviour {
	
	public static int goldz;

	
	
	Text text;
	
	// Use this for initialization
	void Start () 
	{
		text = GetComponent<Text>();
		goldz = 0;
	 	
		goldz = PlayerPrefs.GetInt("duitz", goldz);
		
	}
	
	void OnDestroy () {
		
		PlayerPrefs.SetInt ("duitz", goldz);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.A))
		{
			goldz += 100000;
		}
		
		text.text = "Gold : "+goldz;
		
		
		
	}
}
