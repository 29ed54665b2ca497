/*
 * BELI takes hargajual from score.gold and adds upgradekelevel to Darah.darahup, so purchases
 * stack; both buttons hide the panel.
 */
using UnityEngine;

public class konfirmbelidarah : MonoBehaviour {
public int hargajual;
public int upgradekelevel;

	// Use this for initialization
	void Start () {
	
	}
	
	public void BELI()
	{
	score.gold = score.gold - hargajual;
	Darah.darahup = Darah.darahup + upgradekelevel;
	this.gameObject.SetActive(false);
	}
	
	public void CLOSE()
	{
	this.gameObject.SetActive(false);
	}
}
