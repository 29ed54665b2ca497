/*
 * While noltime is set and no button is pending, Update keeps timeScale at 0. RESUME hides the
 * panel after one second, and BACKs loads the back scene.
 */
using UnityEngine;
using System.Collections;

public class menupause : MonoBehaviour {
public string back;
public bool noltime;
private bool lanjut;
private Animator animator;
	// Use this for initialization
	void Start () {
	animator = GetComponentInChildren<Animator>();
	}
	public void BACKs ()
	{
	animator.SetTrigger("klik");
	lanjut = true;
	character.jangkaiklan = character.jangkaiklan + 1;
	character.jangkaiklanunity = character.jangkaiklanunity + 1;
        StartCoroutine("flasaa");
	}
	
		void Update ()
	{
	// A button pressed lets time run, or its wait would never end.
	if(noltime == true && lanjut == false)
	{
		Time.timeScale = 0;
	}
	else
	{
	Time.timeScale = 1;
	}
	}
	
	public void RESUME()
	{
	animator.SetTrigger("klik");
	lanjut = true;
	StartCoroutine("flas");
	}
	
	IEnumerator flas ()
	{
	yield return new WaitForSeconds(1.0f);
	this.gameObject.SetActive(false);
	// Cleared so the panel freezes time again the next time it is shown.
	lanjut = false;
	StopCoroutine("flas");
	}
	
		IEnumerator flasaa()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(back);
	StopCoroutine("flasaa");
	}
}
