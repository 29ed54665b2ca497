/*
 * Each main menu button fires an Animator trigger; those that change scene, open a link or quit
 * first wait two seconds in a coroutine so the animation can play. Scene names and links come from
 * the public string fields. The stone buttons store a number in character.stone, and RETRY and
 * BACK add one to two counters on character.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;

public class mainmenu : MonoBehaviour {
public string saracde;
public string sstory;
public string sadventure;
public string svs;
public string back;
public string rate;
public string facebook;

private Animator animator;
	// Use this for initialization
	void Start () {
	animator = GetComponent<Animator>();
	}
	
	public void infoout ()
	{
	animator.SetTrigger("infoout");
	}
	
	/// <summary>
	/// WaitForSeconds counts scaled time, so while this holds, any two-second wait below stalls
	/// until timeScale is raised.
	/// </summary>
	public void paused ()
	{
	Time.timeScale = 0;
	}
	
	public void INFO()
	{
	animator.SetTrigger("info");
	}

	/// <summary>
	/// Time runs again first, or the wait in Retry would never finish after paused was called.
	/// </summary>
	public void RETRY ()
	{
	Time.timeScale = 1;
	animator.SetTrigger("klik");
       character.jangkaiklan = character.jangkaiklan + 1;
	character.jangkaiklanunity = character.jangkaiklanunity + 1;
        StartCoroutine("Retry");
	}
	
	IEnumerator Retry()
	{
	yield return new WaitForSeconds(2.0f);
	Application.LoadLevel(saracde);
	StopCoroutine("Retry");
	}
	
	public void BACK ()
	{
	Time.timeScale = 1;
	animator.SetTrigger("klik");
	character.jangkaiklan = character.jangkaiklan + 1;
	character.jangkaiklanunity = character.jangkaiklanunity + 1;
        StartCoroutine("BACKas");
	}
	
	IEnumerator BACKas()
	{
	yield return new WaitForSeconds(2.0f);
	Application.LoadLevel(back);
	StopCoroutine("BACKas");
	}
	
	/// <summary>
	/// The ad is shown only if the Advertisements API reports one ready; the quit follows two
	/// seconds later either way.
	/// </summary>
	public void EXIT ()
	{
	animator.SetTrigger("klik");
	if(Advertisement.IsReady(null))
	{
	 Advertisement.Show(null, null);
	}
	StartCoroutine("exits");
	}
	
	
	 IEnumerator exits ()
	{
	yield return new WaitForSeconds(2.0f);
	Application.Quit();
	StopCoroutine("exits");
	}
	
	public void SHOWSTONE ()
	{
	animator.SetTrigger("showstone");
	}
	
	
	public void HIDELEVEL ()
	{
	animator.SetTrigger("hidelevel");
	}
	
	public void SELECTARCADE ()
	{
	animator.SetTrigger("hidelevel");
	StartCoroutine("arcade");
	}
	
	 /// <summary>
	 /// Sets Darah.darah to 100 before loading the arcade scene, then calls
	 /// AdmobMIRETRA._hideBanner.
	 /// </summary>
	 IEnumerator arcade ()
	{
	yield return new WaitForSeconds(2.0f);
	Darah.darah = 100;
	Application.LoadLevel(saracde);
		AdmobMIRETRA._hideBanner();
	StopCoroutine("arcade");
	}
	
	public void SELECTSTORY ()
	{
	animator.SetTrigger("hidelevel");
	StartCoroutine("arcades");
	}
	
	 /// <summary>
	 /// Unlike arcade, this and the other select coroutines only load their scene and change no
	 /// shared value.
	 /// </summary>
	 IEnumerator arcades ()
	{
	yield return new WaitForSeconds(2.0f);
	Application.LoadLevel(sstory);
	StopCoroutine("arcades");
	}
	public void SELECTADVENTURE ()
	{
	animator.SetTrigger("hidelevel");
	StartCoroutine("arcadez");
	}
	
	 IEnumerator arcadez ()
	{
	yield return new WaitForSeconds(2.0f);
	Application.LoadLevel(sadventure);
	StopCoroutine("arcadez");
	}
	
	public void SELECTONEVSONE()
	{
	animator.SetTrigger("hidelevel");
	StartCoroutine("arcadex");
	}
	
	 IEnumerator arcadex ()
	{
	yield return new WaitForSeconds(2.0f);
	Application.LoadLevel(svs);
	StopCoroutine("arcadex");
	}
	
	
	public void SHOWSTORE()
	{
	animator.SetTrigger("showstore");
	}
	
	public void HIDESTORE()
	{
	animator.SetTrigger("hidestore");
	}
	
	public void REVIEW()
	{
	animator.SetTrigger("klik");
  	StartCoroutine("REVIEWa");
	}
	
	 IEnumerator REVIEWa ()
	{
	yield return new WaitForSeconds(2.0f);
	Application.OpenURL(rate);
	StopCoroutine("REVIEWa");
	}
	
	public void FACEBOOK()
	{
	animator.SetTrigger("klik");
	StartCoroutine("FACEBOOKa");
	}
	
	 IEnumerator FACEBOOKa ()
	{
	yield return new WaitForSeconds(2.0f);
	Application.OpenURL(facebook);
	StopCoroutine("FACEBOOKa");
	}
	
	/// <summary>
	/// The stone buttons map to 1 through 8 in order, FIRESTONE 1 up to LEGENDARYSTONE 8; only the
	/// number is stored.
	/// </summary>
	public void FIRESTONE()
	{
	character.stone = 1;
	animator.SetTrigger("hidestone");
	}
	
	public void STROMSTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 2;
	}
	
	public void CRYSTALSTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 3;
	}
	
	public void ICESTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 4;
	}
	
	public void EARTHSTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 5;
	}
	public void AZAZELSTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 6;
	}
	
	public void BLACKSTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 7;
	}
	public void LEGENDARYSTONE()
	{
	animator.SetTrigger("hidestone");
	character.stone = 8;
	}
}
