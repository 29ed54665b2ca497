/*
 * Shop buttons: each UpgradeN compares the static score.gold with a fixed price and opens that
 * item's panel, or the duitkurang panel when gold falls short. No gold is deducted here.
 */
using UnityEngine;
using UnityEngine.UI;

public class store : MonoBehaviour {
	
	public GameObject belisatu;
	public GameObject belidua;
	public GameObject belitiga;
	public GameObject beliempat;
	public GameObject belilima;
	public GameObject belienam;
	public GameObject belitujuh;
	
	public GameObject duitkurang;
	
	public void CLOSEDUITKURANG()
	{
		duitkurang.SetActive(false);
	}
	
	
	
	/// <summary>
	/// Prices rise from 500 to 20000. With 1200 gold, Upgrade2 opens belidua but Upgrade3 opens
	/// duitkurang, which CLOSEDUITKURANG hides again.
	/// </summary>
	public void Upgrade1()
	{
		if (score.gold >= 500)
		{
		belisatu.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
	public void Upgrade2()
	{
		if (score.gold >= 1000)
		{
		   belidua.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
	public void Upgrade3()
	{
		if (score.gold >= 1500)
		{
			belitiga.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
	public void Upgrade4()
	{
		if (score.gold >= 2000)
		{
			beliempat.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
	public void Upgrade5()
	{
		if (score.gold >= 5000)
		{
			belilima.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
	public void Upgrade6()
	{
		if (score.gold >= 15000)
		{
			belienam.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
	public void Upgrade7()
	{
		if (score.gold >= 20000)
		{
			belitujuh.SetActive(true);
		}
		else
		{
		duitkurang.SetActive(true);	
		}
	}
	
}
