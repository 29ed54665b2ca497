/*
 * Mirrors ten static technique flags to the scene. Start loads each flag from PlayerPrefs under
 * its own name, OnDestroy writes them back, and Update activates the matching OB object whenever a
 * flag equals 1. Because the flags are public statics, a flag changed anywhere shows here on the
 * next frame and is saved when this object is destroyed.
 */
using UnityEngine;

public class unlocktech : MonoBehaviour {
	
	
	
	public GameObject OBtekniksatu;public GameObject OBteknikdua;public GameObject OBtekniktiga;public GameObject OBteknikempat;
	public GameObject OBtekniklima;public GameObject OBteknikenam;public GameObject OBtekniktujuh;public GameObject OBteknikdelapan;
	public GameObject OBtekniksembilan;public GameObject OBtekniksepuluh;
	/// <summary>
	/// Placeholder objects that are hidden when techniques nine and ten unlock.
	/// </summary>
	public GameObject OBtekniksembilanfalse;public GameObject OBtekniksepuluhfalse;
	
	public static int tekniksatu;
	public static int teknikdua;
	public static int tekniktiga;
	public static int teknikempat;
	public static int tekniklima;
	public static int teknikenam;
	public static int tekniktujuh;
	public static int teknikdelapan;
	public static int tekniksembilan;
	public static int tekniksepuluh;
	
	
	// Use this for initialization
	void Start (){
		
	 	// Zero is the default for keys that were never saved.
	 	tekniksatu = 0;
		teknikdua = 0;
		tekniktiga = 0;
		teknikempat = 0;
		tekniklima = 0;
		teknikenam = 0;
		tekniktujuh = 0;
		teknikdelapan = 0;
		tekniksembilan = 0;
		tekniksepuluh = 0;
	 	
		tekniksatu = PlayerPrefs.GetInt("tekniksatu", tekniksatu);
		teknikdua = PlayerPrefs.GetInt("teknikdua", teknikdua);
		tekniktiga = PlayerPrefs.GetInt("tekniktiga", tekniktiga);
		teknikempat = PlayerPrefs.GetInt("teknikempat", teknikempat);
		tekniklima = PlayerPrefs.GetInt("tekniklima", tekniklima);
		teknikenam = PlayerPrefs.GetInt("teknikenam", teknikenam);
		tekniktujuh = PlayerPrefs.GetInt("tekniktujuh", tekniktujuh);
		teknikdelapan = PlayerPrefs.GetInt("teknikdelapan", teknikdelapan);
		tekniksembilan = PlayerPrefs.GetInt("tekniksembilan", tekniksembilan);
		tekniksepuluh = PlayerPrefs.GetInt("tekniksepuluh", tekniksepuluh);
	
	}
	
	void OnDestroy () {
		
		PlayerPrefs.SetInt ("tekniksatu", tekniksatu);
		PlayerPrefs.SetInt ("teknikdua", teknikdua);
		PlayerPrefs.SetInt ("tekniktiga", tekniktiga);
		PlayerPrefs.SetInt ("teknikempat", teknikempat);
		PlayerPrefs.SetInt ("tekniklima", tekniklima);
		PlayerPrefs.SetInt ("teknikenam", teknikenam);
		PlayerPrefs.SetInt ("tekniktujuh", tekniktujuh);
		PlayerPrefs.SetInt ("teknikdelapan", teknikdelapan);
		PlayerPrefs.SetInt ("tekniksembilan", tekniksembilan);
		PlayerPrefs.SetInt ("tekniksepuluh", tekniksepuluh);
		
	}
	
	/// <summary>
	/// Activation is one-way: setting a flag back to 0 does not hide an object already shown, which
	/// stays active until something else changes it.
	/// </summary>
	void Update () {
		if (tekniksatu == 1)
		{
			OBtekniksatu.SetActive(true);
		}
		
		if (teknikdua == 1)
		{
			OBteknikdua.SetActive(true);
		}
		
		if (tekniktiga == 1)
		{
			OBtekniktiga.SetActive(true);
		}
		if (teknikempat == 1)
		{
			OBteknikempat.SetActive(true);
		}
		
		if (tekniklima == 1)
		{
			OBtekniklima.SetActive(true);
		}
		if (teknikenam == 1)
		{
			OBteknikenam.SetActive(true);
		}
		
		if (tekniktujuh == 1)
		{
			OBtekniktujuh.SetActive(true);
		}
		
		
		if (teknikdelapan == 1)
		{
			OBteknikdelapan.SetActive(true);
		}
		
		
		// Techniques nine and ten also swap out a placeholder; for example, tekniksembilan = 1
		// shows OBtekniksembilan and hides OBtekniksembilanfalse.
		if (tekniksembilan == 1)
		{
			OBtekniksembilan.SetActive(true);
			OBtekniksembilanfalse.SetActive(false);
		}
		
		if (tekniksepuluh == 1)
		{
			OBtekniksepuluh.SetActive(true);
			OBtekniksepuluhfalse.SetActive(false);
		}
			
		
	}
}
