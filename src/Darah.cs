/*
 * Keeps the player's health in a static field that other scripts read and change, shows it in the
 * Text on this object, and each frame shows the game-over object or the play object depending on
 * whether health is above zero. The saved upgrade level "darahup" sets the starting health in
 * Start, and it is written back to PlayerPrefs when the object is destroyed.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Darah : MonoBehaviour {
	public static int darahup;
	public static int darah;
	public GameObject deaktif;
	public GameObject aktifgameover;	
	private Text text;
	// Use this for initialization
	void Start () {
		darah = 100;
		
		text = GetComponent<Text>();
		
		darahup = PlayerPrefs.GetInt("darahup", darahup);
		// Starting health is 100 plus 20 per upgrade level, so level 3 gives 160; levels outside 1
		// to 20 keep 100.
		if(darahup == 1){darah = 120;}
		if(darahup == 2){darah = 140;}
		if(darahup == 3){darah = 160;}
		if(darahup == 4){darah = 180;}
		if(darahup == 5){darah = 200;}
		if(darahup == 6){darah = 220;}
		if(darahup == 7){darah = 240;}
		if(darahup == 8){darah = 260;}
		if(darahup == 9){darah = 280;}
		if(darahup == 10){darah = 300;}
		if(darahup == 11){darah = 320;}
		if(darahup == 12){darah = 340;}
		if(darahup == 13){darah = 360;}
		if(darahup == 14){darah = 380;}
		if(darahup == 15){darah = 400;}
		if(darahup == 16){darah = 420;}
		if(darahup == 17){darah = 440;}
		if(darahup == 18){darah = 460;}
		if(darahup == 19){darah = 480;}
		if(darahup == 20){darah = 500;}
	}
		void OnDestroy(){
				PlayerPrefs.SetInt("darahup", darahup);
			
		}
	// Update is called once per frame
	void Update () {
		text.text = ""+darah+"";
		if(Input.GetKeyUp(KeyCode.A))
		{
			darah -= 5;
			
		}
		
		
		StartCoroutine("mulai");
		
		if(darah < 1)
		{
			darah = 0;
			aktifgameover.SetActive(true);
			deaktif.SetActive(false);
		}
		if(darah > 0){
			aktifgameover.SetActive(false);
			deaktif.SetActive(true);
		}
		if(darahup >= 20){
			darahup = 20;
		}
	}

	IEnumerator mulai(){
		yield return new WaitForSeconds(1);
		
	StopCoroutine("mulai");	
	}
	void OnCollisionEnter2D(Collision2D col){
}


}
