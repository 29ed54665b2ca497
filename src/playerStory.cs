/*
 * Drives a 2D player character from boolean input flags that UI buttons flip through public
 * methods such as KIRION and KIRIKANANOFF. Update reads those flags every frame to set velocity,
 * facing and the run animation, and to fire attack triggers. Health lives in the static
 * Darah.darah, which collisions, triggers and timers lower. When health drops below 1 the
 * character is marked dead and its movement flags are cleared, and it counts as alive again once
 * health is 1 or more. While alive, a coroutine started each frame adds to kejuhansurv.scoree.
 */
using UnityEngine;
using System.Collections;

public class playerStory : MonoBehaviour {
	
	/// <summary>
	/// Update overwrites this every frame with 2 or 10 depending on melambat, so a value set in the
	/// Inspector does not last past the first frame.
	/// </summary>
	public float kecepatan;
	private Animator animator;
	
	public bool speed;
	public bool mengurangi;
	public bool kiri;
	public bool atas;
	public bool bawah;
	public bool kanan;
	public bool majudikit;
	public bool melambat;
	public bool mulainol;
	
	/// <summary>
	/// Attack selector read by Update: 1 and 2 fire attack triggers and 3 fires the defend trigger.
	/// It stays set, firing again every frame, until mulainol resets it to 0.
	/// </summary>
	int nol;
	/// <summary>
	/// Update recomputes this every frame from Darah.darah, and the ON methods check it so input is
	/// ignored while dead.
	/// </summary>
	public bool hidup =true;
	public bool bisa =true;
	public bool bisanyerang = true;
	
	// Use this for initialization
	void Start () 
	{
		animator = GetComponentInChildren<Animator>();
		
	}
	
	/// <summary>
	/// Each call waits one second and then adds 1 to the shared score; Update starts a new instance
	/// every frame the player is alive.
	/// </summary>
	IEnumerator scoremulai()
	{
		yield return new WaitForSeconds (1f);
		
		kejuhansurv.scoree++;
		StopCoroutine("scoremulai");
	}
	
	/// <summary>
	/// Stops horizontal input and running before playing the berubah trigger.
	/// </summary>
	public void BERUBAH()
	{
		animator.SetBool("run",false);
		kiri = false;
		kanan = false;
		animator.SetTrigger("berubah");
	}
	public void Attack()
	{
		nol=1;
	}
	public void Attack2()
	{
		nol=2;
		
	}
	public void Attack3()
	{
		animator.SetBool("run",false);
		kiri = false;
		kanan = false;
		animator.SetTrigger("attack3");
		
	}
	public void ATASON()
	{
		if (hidup)
		{
			atas = true;
		}
	}
	public void BAWAHON()
	{
		if (hidup)
		{
			bawah = true;
		}
	}
	
	
	public void BAWAHOFF()
	{
		bawah = false;
		transform.Translate(Vector3.zero * Time.deltaTime * kecepatan);
		animator.SetBool("run",false);
	}
	public void ATASOFF()
	{
		atas = false;
		transform.Translate(Vector3.zero * Time.deltaTime * kecepatan);
		animator.SetBool("run",false);
	}
	public void KIRION()
	{

		if (hidup)
		{
			kiri = true;
		}
	}
	public void KANANON()
	{
		if (hidup)
		{
			kanan = true;
		}
	}
	/// <summary>
	/// Clears both horizontal flags and zeroes velocity only while alive; when dead, Update has
	/// already cleared the flags.
	/// </summary>
	public void KIRIKANANOFF()
	{
		if (hidup)
		{
			rigidbody2D.velocity = new Vector3(0,0,0);
			animator.SetBool("run",false);
			kiri = false;
			kanan = false;
		}
	}
	
	/// <summary>
	/// Update starts this every frame while mengurangi is set, so each running instance removes 5
	/// health one second after it began.
	/// </summary>
	IEnumerator mengurang()
	{
		yield return new WaitForSeconds (1f);
		Darah.darah -= 5;
		StopCoroutine("mengurang");
	}
	// Update is called once per frame
	void Update () 
	{
		// Checked first, so a reset takes effect before this frame's attack checks.
		if (mulainol)
		{
			nol = 0;
		}
		if (nol==1 && bisanyerang==true)
		{
			animator.SetTrigger("attack1");
		}
		
		if (nol==2 && bisanyerang==true)
		{
			animator.SetTrigger("attack2");
		}
		
		// Defend ignores bisanyerang and cancels horizontal movement on every frame it stays
		// selected.
		if (nol==3)
		{
			animator.SetBool("run",false);
			kiri = false;
			kanan = false;
			animator.SetTrigger("bertahan");
		}
		
		
		if (melambat)
		{
			kecepatan = 2;
		}
		else
		{
			kecepatan = 10;
		}
		
		// The kiri and kanan blocks below run later in the same frame and overwrite this velocity
		// whenever hidup is true.
		if (majudikit)
		{
			if (kiri)
			{
				rigidbody2D.velocity = new Vector3(-5,0,0);
			}
			
			if (kanan)
			{
				rigidbody2D.velocity = new Vector3(5,0,0);
			}
		}
		
		// Translate works in local space, so the rotation set first decides which way local right
		// points. With atas the body moves up 7 and right 2 units per second. With bawah it faces
		// 180 degrees about Y, so the same local-right step carries it left while it moves down.
		if (atas==true && hidup==true)
		{
			transform.rotation = Quaternion.Euler(0,0,0);
			transform.Translate(Vector3.up * Time.deltaTime * 7);
			transform.Translate(Vector3.right * Time.deltaTime * 2);
			animator.SetBool("run",true);
		}
		if (bawah==true && hidup==true)
		{
			transform.rotation = Quaternion.Euler(0,180,0);
			transform.Translate(Vector3.down * Time.deltaTime * 7);
			transform.Translate(Vector3.right * Time.deltaTime * 2);
			animator.SetBool("run",true);
		}
		// If kiri and kanan are both true, the kanan block runs last and wins; with melambat off
		// the final velocity is (10,0,0).
		if (kiri==true && hidup==true)
		{
			rigidbody2D.velocity = new Vector3(-kecepatan,0,0);
			transform.rotation = Quaternion.Euler(0,180,0);
			animator.SetBool("run",true);
		}
		if (kanan==true && hidup==true)
		{
			rigidbody2D.velocity = new Vector3(kecepatan,0,0);
			transform.rotation = Quaternion.Euler(0,0,0);
			animator.SetBool("run",true);
		}
		
		// Releasing Space sets health to 0, which the check below turns into death in this same
		// frame.
		if (Input.GetKeyUp(KeyCode.Space))
		{
			Darah.darah = 0;
		}
		if (mengurangi)
		{
			StartCoroutine("mengurang");
		}
		// Any value below 1 counts as dead, including negatives from stacked damage. Raising
		// health again, as the power pickup does, sets hidup back to true on the next frame.
		if (Darah.darah < 1)
		{
			StartCoroutine("munculads");
			animator.SetBool("run",false);
			hidup = false;
			majudikit = false;
			kiri = false;
			kanan = false;
			
		}
		else
		{
			hidup = true;
		}
		
		if (hidup==true)
		{
			StartCoroutine("scoremulai");
			StartCoroutine("mulai");
		}
		
		if (hidup==true && speed ==true)
		{
			
		}
	}
	
	IEnumerator munculads()
	{
		yield return new WaitForSeconds (1f);
			
		StopCoroutine("munculads");
	}
	
	public void VERTAHAN()
	{
		nol=3;
	}
	/// <summary>
	/// The tag picks the damage, and enemy hits apply only while bisanyerang is true; an enemy4
	/// hit, for example, takes health from 20 to 12.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col)
	{
		if (col.gameObject.tag == "tanah")
		{
			bisa = true;
		}
		if (col.gameObject.tag == "enemy1" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 3;
			
		}
		if (col.gameObject.tag == "enemy2" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 4;
		}
		if (col.gameObject.tag == "enemy3" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 5;
		}
		if (col.gameObject.tag == "enemy4" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 8;
		}
		if (col.gameObject.tag == "enemy5" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 9;
		}
		if (col.gameObject.tag == "enemy6" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 10;
		}
		if (col.gameObject.tag == "enemy7" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 12;
		}
		if (col.gameObject.tag == "enemy8" && bisanyerang)
		{
			animator.SetTrigger("kena");
			animator.SetBool("run",false);
			Darah.darah -= 13;
		}
		// The boss hits regardless of bisanyerang and pushes the player back against its direction
		// of travel. Moving right (kanan) gives velocity (-6,0,0); standing still only plays kena.
		if (col.gameObject.tag == "enemybos")
		{
			
			if	(kiri)
			{
				animator.SetTrigger("kenaparah");
				rigidbody2D.velocity = new Vector3(6,0,0);
			}
			
			else if (kanan)
			{
				animator.SetTrigger("kenaparah");
				rigidbody2D.velocity = new Vector3(-6,0,0);
			}
			
			else
			{
				animator.SetTrigger("kena");
			}
			
			kiri = false;
			kanan = false;
			animator.SetBool("run",false);
			Darah.darah -= 20;
		}
	}
	
	/// <summary>
	/// The boss branch here repeats the collision one, so a boss with both a trigger and a solid
	/// collider can cost 20 health through each.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "gold")
		{
			score.gold ++;
		}
		if (col.gameObject.tag == "camerakill")
		{
			Darah.darah = 0;
		}
		
		if (col.gameObject.tag == "enemybos")
		{
			
			if	(kiri)
			{
				animator.SetTrigger("kenaparah");
				rigidbody2D.velocity = new Vector3(6,0,0);
			}
			
			else if (kanan)
			{
				animator.SetTrigger("kenaparah");
				rigidbody2D.velocity = new Vector3(-6,0,0);
			}
			
			else
			{
				animator.SetTrigger("kena");
			}
			
			kiri = false;
			kanan = false;
			animator.SetBool("run",false);
			Darah.darah -= 20;
		}
		// Sets the static unlock flag that unlockchara writes to PlayerPrefs when it is destroyed.
		if (col.gameObject.tag == "legend")
		{
			unlockchara.stonedelapan = 1;
		}
	}
	
	/// <summary>
	/// Health is zeroed when the player leaves a jurang trigger area, not when it enters one.
	/// </summary>
	void OnTriggerExit2D(Collider2D col)
	{
		if (col.gameObject.tag == "jurang")
		{
			Darah.darah = 0;
		}
	}
	IEnumerator mulai()
	{
		yield return new WaitForSeconds (1f);
		
		StopCoroutine("mulai");
	}
}
