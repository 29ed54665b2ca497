using UnityEngine;
using System.Collections;

public class menupause : MonoBehaviour {
public string back;
public bool noltime;
private Animator animator;
	// Use this for initialization
	void Start () {
	animator = GetComponentInChildren<Animator>();
	}
	public void BACKs ()
	{
	animator.SetTrigger("klik");
	character.jangkaiklan = character.jangkaiklan + 1;
	character.jangkaiklanunity = character.jangkaiklanunity + 1;
        StartCoroutine("flasaa");
	}
	
		void Update ()
	{
	if(noltime == true)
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
	StartCoroutine("flas");
	}
	
	IEnumerator flas ()
	{
	yield return new WaitForSeconds(1.0f);
	this.gameObject.SetActive(false);
	StopCoroutine("flas");
	}
	
		IEnumerator flasaa()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(back);
	StopCoroutine("flasaa");
	}
}
