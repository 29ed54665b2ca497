/*
 * Holds the static level counter levelz, starting at 1, which Start loads from PlayerPrefs and
 * OnDestroy saves.
 */
using UnityEngine;

public class unlockleveladventure : MonoBehaviour {
	
	public static int levelz = 1;
	
	// Use this for initialization
	void Start () 
	{
		levelz = PlayerPrefs.GetInt("levelz", levelz);
	}

	void OnDestroy () {
		
		PlayerPrefs.SetInt ("levelz", levelz);
		
	}
	
	void Update () 
	{
		
	}
}
