/*
 * Keeps seven static unlock flags that load from PlayerPrefs in Start and save in OnDestroy, and
 * each frame destroys the stone object whose flag equals 1. Because the flags are public statics,
 * any script can set them; the player, for example, sets stonedelapan on touching a legend
 * trigger.
 */
using UnityEngine;

public class unlockchara : MonoBehaviour {
	
	
	
	public GameObject stoned;public GameObject stonet;
	public GameObject stoneem;public GameObject stonel;public GameObject stoneen;public GameObject stonetuju;public GameObject stonede;
	
	public static int stonedua;
	public static int stonetiga;
	public static int stoneempat;
	public static int stonelima;
	public static int stoneenam;
	public static int stonetujuh;
	public static int stonedelapan;
	
	
	
	// Use this for initialization
	void Start (){
		
	 	// Zeroing first makes 0 the default for keys that were never saved. Because the statics
	 	// are shared, Start reloads them from storage and replaces any unsaved in-memory value.
	 	stonedua = 0;
		stonetiga = 0;
		stoneempat = 0;
		stonelima = 0;
		stoneenam = 0;
		stonetujuh = 0;
		stonedelapan = 0;
	 	
		stonedua = PlayerPrefs.GetInt("stonedua", stonedua);
		stonetiga = PlayerPrefs.GetInt("stonetiga", stonetiga);
		stoneempat = PlayerPrefs.GetInt("stoneempat", stoneempat);
		stonelima = PlayerPrefs.GetInt("stonelima", stonelima);
		stoneenam = PlayerPrefs.GetInt("stoneenam", stoneenam);
		stonetujuh = PlayerPrefs.GetInt("stonetujuh", stonetujuh);
		stonedelapan = PlayerPrefs.GetInt("stonedelapan", stonedelapan);
	
	}
	
	void OnDestroy () {
		
		PlayerPrefs.SetInt ("stonedua", stonedua);
		PlayerPrefs.SetInt ("stonetiga", stonetiga);
		PlayerPrefs.SetInt ("stoneempat", stoneempat);
		PlayerPrefs.SetInt ("stonelima", stonelima);
		PlayerPrefs.SetInt ("stoneenam", stoneenam);
		PlayerPrefs.SetInt ("stonetujuh", stonetujuh);
		PlayerPrefs.SetInt ("stonedelapan", stonedelapan);
		
	}
	
	void Update () 
	{
		// Only exactly 1 unlocks; any other value leaves the stone in place.
		if (stonedua == 1)
		{
			DestroyObject(stoned);
		}
		
		if (stonetiga == 1)
		{
			DestroyObject(stonet);
		}
		if (stoneempat == 1)
		{
			DestroyObject(stoneem);
		}
		
		if (stonelima == 1)
		{
			DestroyObject(stonel);
		}
		if (stoneenam == 1)
		{
			DestroyObject(stoneen);
		}
		
		if (stonetujuh == 1)
		{
			DestroyObject(stonetuju);
		}
		
		
		if (stonedelapan == 1)
		{
			DestroyObject(stonede);
		}
		
	}
}
