/*
 * BELI takes hargajual from score.gold, sets inventory.upgrade to upgradekelevel, then hides the
 * panel.
 */
using UnityEngine;

public class konfimasibeli : MonoBehaviour {
public int hargajual;
public int upgradekelevel;

	// Use this for initialization
	void Start () {
	
	}
	
	public void BELI()
	{
	score.gold = score.gold - hargajual;
	inventory.upgrade = upgradekelevel;
	this.gameObject.SetActive(false);
	}
	
	public void CLOSE()
	{
	this.gameObject.SetActive(false);
	}
}
