/*
 * Keeps a shared upgrade level, loaded from PlayerPrefs in Start and saved back in OnDestroy under
 * the same key, and each frame shows the weapon and upgrade objects that match it. Other scripts
 * write the static field, as konfimasibeli.BELI does, and the next Update redraws the objects for
 * the new value.
 */
using UnityEngine;

public class inventory : MonoBehaviour {
public GameObject pedangsatu;
public GameObject pedangdua;
public GameObject pedangtiga;
public GameObject pedangempat;
public GameObject pedanglima;
public GameObject pedangenam;
public GameObject pedangtujuh;
public GameObject skillrahasia;

/// <summary>
/// Static, so every instance and other scripts share one value; a value outside zero to six matches
/// no branch and leaves the objects as they were last set.
/// </summary>
public static int upgrade;
public GameObject upgrade1;
public GameObject upgrade2;
public GameObject upgrade3;
public GameObject upgrade4;
public GameObject upgrade5;
public GameObject upgrade6;


	// Use this for initialization
	void Start () {
	// Zero is also the default given to GetInt, so a first run with nothing saved starts at level
	// zero.
	upgrade = 0;
	upgrade = PlayerPrefs.GetInt("upgrade",upgrade);

	}
	
	void OnDestroy()
	{
	 PlayerPrefs.SetInt("upgrade",upgrade);
	}
	
	// Update is called once per frame
	void Update () {


	// GetKey is true on every frame the key is held, so holding S for ten frames raises the level
	// by ten.
	if(Input.GetKey(KeyCode.S))
	{
	  upgrade++;
	}


	 if(upgrade == 0)
	 {
	  upgrade1.SetActive(true);
	 pedangsatu.SetActive(true);
	  pedangdua.SetActive(false);
	  pedangtiga.SetActive(false);
	   pedangempat.SetActive(false);
	    pedanglima.SetActive(false);
		 pedangenam.SetActive(false);
		  pedangtujuh.SetActive(false);
		  skillrahasia.SetActive(false);
	 }

	  // Levels one to five each hide the previous upgrade object and show the next, e.g. level 1
	  // hides upgrade1 and shows upgrade2; upgrade objects further back are left as they were.
	  if(upgrade == 1)
	 {
	  upgrade1.SetActive(false);
	  upgrade2.SetActive(true);
	 pedangsatu.SetActive(false);
	  pedangdua.SetActive(true);
	  pedangtiga.SetActive(false);
	   pedangempat.SetActive(false);
	    pedanglima.SetActive(false);
		 pedangenam.SetActive(false);
		  pedangtujuh.SetActive(false);
		  skillrahasia.SetActive(false);
	 }
	  if(upgrade == 2)
	 {
	  upgrade2.SetActive(false);
	  upgrade3.SetActive(true);
	 pedangsatu.SetActive(false);
	  pedangdua.SetActive(false);
	  pedangtiga.SetActive(true);
	   pedangempat.SetActive(false);
	    pedanglima.SetActive(false);
		 pedangenam.SetActive(false);
		  skillrahasia.SetActive(false);
	 }
	 
	  if(upgrade == 3)
	 {
	  upgrade3.SetActive(false);
	  upgrade4.SetActive(true);
	 pedangsatu.SetActive(false);
	  pedangdua.SetActive(false);
	  pedangtiga.SetActive(false);
	   pedangempat.SetActive(true);
	    pedanglima.SetActive(false);
		 pedangenam.SetActive(false);
		  pedangtujuh.SetActive(false);
		  skillrahasia.SetActive(false);
	 }
	 
	  if(upgrade == 4)
	 {
	  upgrade4.SetActive(false);
	  upgrade5.SetActive(true);
	 pedangsatu.SetActive(false);
	  pedangdua.SetActive(false);
	  pedangtiga.SetActive(false);
	   pedangempat.SetActive(false);
	    pedanglima.SetActive(true);
		 pedangenam.SetActive(false);
		  pedangtujuh.SetActive(false);
		  skillrahasia.SetActive(false);
	 }
	 
	  if(upgrade == 5)
	 {
	  upgrade5.SetActive(false);
	    upgrade6.SetActive(true);
	 pedangsatu.SetActive(false);
	  pedangdua.SetActive(false);
	  pedangtiga.SetActive(false);
	   pedangempat.SetActive(false);
	    pedanglima.SetActive(false);
		 pedangenam.SetActive(true);
		  pedangtujuh.SetActive(false);
		  skillrahasia.SetActive(false);
	 }
	 
	 // The last level hides all six upgrade objects and is the only one that shows skillrahasia.
	 if(upgrade == 6)
	 {
	upgrade6.SetActive(false);
	 upgrade5.SetActive(false);
	 upgrade4.SetActive(false);
	 upgrade3.SetActive(false);
	  upgrade2.SetActive(false);
	  upgrade1.SetActive(false);
	 pedangsatu.SetActive(false);
	  pedangdua.SetActive(false);
	  pedangtiga.SetActive(false);
	   pedangempat.SetActive(false);
	    pedanglima.SetActive(false);
		 pedangenam.SetActive(false);
		  pedangtujuh.SetActive(true);
		  skillrahasia.SetActive(true);
	 }
	}
}
