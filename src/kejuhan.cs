/*
 * Shows current and best EXP on a Text component and keeps the best under the PlayerPrefs key
 * "Hscore". When the shared score lands on a set value, it shows that level's panel and pays gold
 * into score.gold, and a coroutine hides the panels two seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class kejuhan : MonoBehaviour {
public GameObject levelsatu;
public GameObject leveldua;
public GameObject leveltiga;
public GameObject levelempat;
public GameObject levellima;
public GameObject levelenam;
public GameObject leveltujuh;
public GameObject leveldelapan;
public GameObject levelsembilan;
public GameObject levelsepuluh;

/// <summary>
/// Static so other scripts can add to it; Awake sets it back to zero whenever this object loads.
/// </summary>
public static int scoree = 0;
private int Hscoree;
private int scoreelalu;

	private Text text;

	void Awake ()
	{
		text = GetComponent <Text> ();
		scoree = 0;
		Hscoree = 0;
	}
	void Start ()
	{
	Hscoree = PlayerPrefs.GetInt("Hscore",Hscoree);
	}
		 void OnDestroy()
	{
	  PlayerPrefs.SetInt("Hscore",Hscoree);
	}
	
	void Update () {
	if(scoree > Hscoree)
	{
	 Hscoree = scoree;
	}
		text.text = "EXP : " + scoree + "\nC.EXP : " + Hscoree;
	// A level is reached once: its gold is paid once, not each frame the score stays there.
	if(scoree == scoreelalu) return;
	// Starts at zero like the score, so frames before any EXP return early.
	scoreelalu = scoree;
		
	// Only exact values count: a score going from 99 to 101 in one step never reaches the 100
	// branch or its 25 gold. Level one pays nothing.
	if(scoree == 1)
	{
	StartCoroutine("hide");
	levelsatu.SetActive(true);
	}
	if(scoree == 100)
	{
	StartCoroutine("hide");
	leveldua.SetActive(true);
	score.gold = score.gold + 25;
	}
	if(scoree == 150)
	{
	StartCoroutine("hide");
	leveltiga.SetActive(true);
	score.gold = score.gold + 35;
	}
	if(scoree == 200)
	{
	StartCoroutine("hide");
	levelempat.SetActive(true);
	score.gold = score.gold + 45;
	}
	if(scoree == 250)
	{
	StartCoroutine("hide");
	levellima.SetActive(true);
	score.gold = score.gold + 55;
	}
	if(scoree == 300)
	{
	StartCoroutine("hide");
	levelenam.SetActive(true);
	score.gold = score.gold + 65;
	}
	if(scoree == 350)
	{
	StartCoroutine("hide");
	leveltujuh.SetActive(true);
	score.gold = score.gold + 75;
	}
	if(scoree == 400)
	{
	StartCoroutine("hide");
	leveldelapan.SetActive(true);
	score.gold = score.gold + 100;
	}
	if(scoree == 450)
	{
	StartCoroutine("hide");
	levelsembilan.SetActive(true);
	score.gold = score.gold + 120;
	}
	if(scoree == 500)
	{
	StartCoroutine("hide");
	levelsepuluh.SetActive(true);
	score.gold = score.gold + 150;
	}
	}
	
		/// <summary>
		/// Every level starts its own copy, and a copy still waiting hides all ten panels,
		/// including one shown after it began.
		/// </summary>
		IEnumerator hide()
	{
	yield return new WaitForSeconds(2.0f);
	 leveldelapan.SetActive(false);
	leveldua.SetActive(false);
	leveltiga.SetActive(false);
	levelempat.SetActive(false);
	levellima.SetActive(false);
	levelenam.SetActive(false);
	leveltujuh.SetActive(false);
	levelsatu.SetActive(false);
	levelsembilan.SetActive(false);
	levelsepuluh.SetActive(false);
	StopCoroutine("hide");
	}

}
