/*
 * Adventure level select: arcade1 to arcade13 each fire the hide trigger and, after one second,
 * load the scene named in the matching field, arcade1 to advsatu through arcade13 to advtigabelas.
 * BACK works the same with the klik trigger and the back field. show and CLOSEDGAN only play panel
 * animations and load nothing.
 */
using UnityEngine;
using System.Collections;

public class mainmenuadveture : MonoBehaviour {
public string advsatu;
public string advdua;
public string advtiga;
public string advempat;
public string advlima;
public string advenam;
public string advtujuh;
public string advdelapan;
public string advsembilan;
public string advsepuluh;
public string advsebelas;
public string advduabelas;
public string advtigabelas;
public string back;

/// <summary>
/// Fetched in Start from this object, so every button method needs Start to have run and an
/// Animator on the same object.
/// </summary>
private Animator animator;
	// Use this for initialization
	void Start () {
	animator = GetComponent<Animator>();
	}
	
		public void BACK ()
	{
	animator.SetTrigger("klik");
        StartCoroutine("BACKas");
	}
	
	/// <summary>
	/// WaitForSeconds follows scaled time and this script never changes timeScale, so a load
	/// started while time is stopped waits until it runs again.
	/// </summary>
	IEnumerator BACKas()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(back);
	StopCoroutine("BACKas");
	}
	
	/// <summary>
	/// Each press starts its own coroutine; pressing two level buttons within one second starts
	/// two, and whichever finishes first loads its scene first.
	/// </summary>
	public void arcade1()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc1");
	}
	
	 IEnumerator arc1 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advsatu);
	StopCoroutine("arc1");
	}
	
		public void arcade2()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc2");
	}
	
	 IEnumerator arc2 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advdua);
	StopCoroutine("arc2");
	}
	
		public void arcade3()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc3");
	}
	
	 IEnumerator arc3 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advtiga);
	StopCoroutine("arc3");
	}
	
		public void arcade4()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc4");
	}
	
	 IEnumerator arc4 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advempat);
	StopCoroutine("arc4");
	}
	
		public void arcade5()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc5");
	}
	
	 IEnumerator arc5 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advlima);
	StopCoroutine("arc5");
	}
	
		public void arcade6()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc6");
	}
	
	 IEnumerator arc6 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advenam);
	StopCoroutine("arc6");
	}
	
		public void arcade7()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc7");
	}
	
	 IEnumerator arc7 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advtujuh);
	StopCoroutine("arc7");
	}
	
		public void arcade8()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc8");
	}
	
	 IEnumerator arc8 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advdelapan);
	StopCoroutine("arc8");
	}
	
		public void arcade9()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc9");
	}
	
	 IEnumerator arc9 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advsembilan);
	StopCoroutine("arc9");
	}
	
			public void arcade10()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc10");
	}
	
	 IEnumerator arc10 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advsepuluh);
	StopCoroutine("arc10");
	}
			public void arcade11()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc11");
	}
	
	 IEnumerator arc11 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advsebelas);
	StopCoroutine("arc11");
	}
			public void arcade12()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc12");
	}
	
	 IEnumerator arc12 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advduabelas);
	StopCoroutine("arc12");
	}
			public void arcade13()
	{
	animator.SetTrigger("hide");
	StartCoroutine("arc13");
	}
	
	 IEnumerator arc13 ()
	{
	yield return new WaitForSeconds(1.0f);
	Application.LoadLevel(advtigabelas);
	StopCoroutine("arc13");
	}
	
	/// <summary>
	/// Fires the same hide trigger as a level button but starts no coroutine, so no scene is
	/// loaded.
	/// </summary>
	public void CLOSEDGAN()
	{
	animator.SetTrigger("hide");
	}
	
	/// <summary>
	/// Fires the play trigger only; no scene is loaded.
	/// </summary>
	public void show ()
	{
	animator.SetTrigger("play");
	}
}
