/*
 * Removes the shop entry of each of ten techniques once unlocktech marks it bought with the value
 * 1, checking all of them every frame.
 */
using UnityEngine;

public class destroykonfirm : MonoBehaviour {
	public GameObject OBtekniksatu;
	public GameObject OBteknikdua;
	public GameObject OBtekniktiga;
	public GameObject OBteknikempat;
	public GameObject OBtekniklima;
	public GameObject OBteknikenam;
	public GameObject OBtekniktujuh;
	public GameObject OBteknikdelapan;
	public GameObject OBtekniksembilan;
	public GameObject OBtekniksepuluh;

	public GameObject duitkurang;
	/// <summary>
	/// Hides the not-enough-money object again; it is public and takes no arguments, which is the
	/// form UI button events accept.
	/// </summary>
	public void duitkurangzz(){
		duitkurang.SetActive(false);
	}
	void Update () {
		{

			if(unlocktech.tekniksatu == 1)
				Destroy(OBtekniksatu);
			
			if(unlocktech.teknikdua == 1)
				Destroy(OBteknikdua);
			
			if(unlocktech.tekniktiga == 1)
				Destroy(OBtekniktiga);
			
			if(unlocktech.teknikempat == 1)
				Destroy(OBteknikempat);
			
			if(unlocktech.tekniklima == 1)
				Destroy(OBtekniklima);
			
			if(unlocktech.teknikenam == 1)
				Destroy(OBteknikenam);
			
			if(unlocktech.tekniktujuh == 1)
				Destroy(OBtekniktujuh);
			
			if(unlocktech.teknikdelapan == 1)
				Destroy(OBteknikdelapan);
			
			if(unlocktech.tekniksembilan == 1)
				Destroy(OBtekniksembilan);
			
			if(unlocktech.tekniksepuluh == 1)
				Destroy(OBtekniksepuluh);


		}
	}
}
