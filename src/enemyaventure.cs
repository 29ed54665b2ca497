/*
 * Runs an adventure-mode enemy that walks along its facing direction and drifts vertically
 * according to the "atas", "tengah" and "bawah" trigger zones. When it reaches the player it stops
 * and plays one of six attacks, and sword triggers take away its health. On death it pays one
 * scoreadventure.goldz and respawns a second later with more health. Once the player's health
 * Darah.darah is gone, the enemy object is destroyed. Trigger enter and exit events set jalan,
 * kecepatan and the three lane flags, and Update reads them.
 */
using UnityEngine;
using System.Collections;

public class enemyaventure : MonoBehaviour {
	public int darah;
	public int tambahdarah;
	public int kejauhan;
	public float kecepatan;
	public bool atas;
	public bool bawah;
	public bool tengah;
	private Animator animator;
	public int seranganke;
	public GameObject GOLD;
	public bool kirikanan;
	private bool jalan = true;
	private bool hidup = true;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren<Animator>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Darah.darah < 1)
		{
			animator.SetBool("dead",true);
			hidup = false;
			Destroy(gameObject);
		}
		// kirikanan marks an enemy that moves only horizontally: the vertical flags are cleared
		// every frame, whatever the triggers set.
		if(kirikanan){
			bawah = false;
			atas = false;
			
		
			
		}
		if(darah < 1){
			darah = 0;
			
			
		}
		if(hidup){
			if(jalan){
			animator.SetBool("run", true);
			transform.Translate (Vector3.right * kecepatan * Time.deltaTime);
			}
			else{
				animator.SetBool("run", false);
			}
		}
		
		// Translate works in local space; atas moves the enemy down and bawah moves it up, each at
		// 4 units per second.
		if(atas){
			transform.Translate (Vector3.down * 4 * Time.deltaTime);
		}
		
		// tengah holds the current height by clearing both vertical flags every frame, since this
		// translate moves by zero.
		if(tengah){
			transform.Translate (Vector3.zero * 0 * Time.deltaTime);
			bawah = false;
			atas = false;
		}
		if(bawah){
			transform.Translate (Vector3.up * 4 * Time.deltaTime);
		}
		// hidup stays false from here until pindahin sets it back to true, which stops the walking
		// in the block above.
		if(darah < 1){
			animator.SetBool("dead", true);
			hidup = false;
			StartCoroutine("pindahin");
			GOLD.SetActive(true);
		}
	}
	void OnTriggerExit2D(Collider2D col){
		if(col.gameObject.tag == "Player"){
			StartCoroutine("batal");
			kecepatan = 4;
			}
		// An enemytrigger1 zone adds 3 to the speed on entry and removes it on exit, so 4 becomes
		// 7 inside and 4 again outside, unless a lane trigger resets the speed to 4 in between.
		if(col.gameObject.tag == "enemytrigger1"){
			kecepatan -= 3;
		}
			if(col.gameObject.tag == "tengah"){
				animator.SetBool("run", true);
				tengah = false;
				kecepatan = 4;
			}
			if(col.gameObject.tag == "atas"){
			 atas = false;
				kecepatan = 4;
			}
			if(col.gameObject.tag == "bawah"){
				kecepatan = 4;
				bawah = false;
			}
			if(col.gameObject.tag == "Player"){
			StartCoroutine("batal");
			}
	}
	void OnCollisionEnter2D(Collision2D col){
	
	}
	void OnTriggerEnter2D(Collider2D col){
			
			if(col.gameObject.tag == "atas"){
			 atas = true;
				tengah = false;
				bawah = false;
				kecepatan = 4;
			}
			if(col.gameObject.tag == "tengah"){
				tengah = true;
				kecepatan = 4;
			}
			if(col.gameObject.tag == "bawah"){
				bawah = true;
				tengah = false;
				atas = false;
				kecepatan = 4;
			}
		if(col.gameObject.tag == "enemytrigger1"){
			kecepatan += 3;
		}
		// seranganke picks the trigger attack1 to attack6; any other value stops the enemy without
		// an attack.
		if(col.gameObject.tag == "Player"){
			jalan = false;
			if(seranganke == 1){
			animator.SetTrigger("attack1");
			}
			if(seranganke == 2){
			animator.SetTrigger("attack2");
			}
			if(seranganke == 3){
			animator.SetTrigger("attack3");
			}
			if(seranganke == 4){
			animator.SetTrigger("attack4");
			}
			if(seranganke == 5){
			animator.SetTrigger("attack5");
			}
			if(seranganke == 6){
			animator.SetTrigger("attack6");			
			}
			}
	else{
  				// Any trigger not tagged Player, including lane and sword zones, switches the run
  				// animation back on.
  				animator.SetBool("run", true);
		}
		
		if(col.gameObject.tag == "tanahkiri"){
			transform.rotation = Quaternion.Euler(0,0,0);
		}
		if(col.gameObject.tag == "tanahkanan"){
			transform.rotation = Quaternion.Euler(0, 180,0);
		}
		// pedang7 deals 100, pedangdewa 500 and pedangbonus 50; other tags deal no damage.
		if(col.gameObject.tag =="pedang7")
		{
			animator.SetTrigger("kena");
			darah -= 100;
		}
		if(col.gameObject.tag =="pedangdewa")
		{
			animator.SetTrigger("kena");
			darah -= 500;
		}
		if(col.gameObject.tag =="pedangbonus")
		{
			animator.SetTrigger("kena");
			darah -= 50;
		}
		
		if(col.gameObject.tag == "jurang")
		{
			animator.SetBool("dead", true);
			StartCoroutine("falsed");
			StartCoroutine("pindahindua");
		}
	}
		
		
		
	
	/// <summary>
	/// After one second the enemy faces 180 degrees and darah gains tambahdarah, which then grows
	/// by 200: starting from 300, successive respawns add 300, then 500, then 700. Finally it moves
	/// kejauhan along its local right.
	/// </summary>
	IEnumerator pindahin(){
		yield return new WaitForSeconds(1);
		
		transform.rotation = Quaternion.Euler(0,180,0);
		animator.SetBool("dead", false);
		hidup = true;
		scoreadventure.goldz ++;
		GOLD.SetActive(false);
		darah += tambahdarah;
		tambahdarah += 200;
		
			transform.Translate(Vector3.right * kejauhan);
		
		
		StopCoroutine("pindahin");
		
	}

/// <summary>
/// Lets the enemy walk again one second after it leaves the player.
/// </summary>
IEnumerator batal(){
    yield return new WaitForSeconds(1);
			jalan = true;
    StopCoroutine("batal");
}
	IEnumerator falsed(){
		yield return new WaitForSeconds(1);
		animator.SetBool("dead", false);
		StopCoroutine("falsed");
	}
	IEnumerator pindahindua(){
		yield return new WaitForSeconds(1);
		transform.Translate(Vector3.right * kejauhan);
		animator.SetBool("dead", false);
		StopCoroutine("pindahindua");
	}

}
