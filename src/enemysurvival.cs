/*
 * Runs a survival-mode enemy that walks forward while alive, plays an attack on touching the
 * player and takes damage from sword triggers. On death it pays 10 score.gold and respawns two
 * seconds later further along with more health. The enemy is destroyed once the player's health
 * Darah.darah is gone. Its facing flips at "tanahkiri" and "tanahkanan" zones, and its speed rises
 * by 3 inside "enemytrigger1" zones.
 */
using UnityEngine;
using System.Collections;

public class enemysurvival : MonoBehaviour {
	public int darah;
	public int tambahdarah;
	public int kejauhan;
	public float kecepatan;
	private Animator animator;
	public GameObject GOLD;
	private bool hidup = true;
	private bool jalan = true;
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
		if(darah < 1){
			darah = 0;
			
			
		}
		
		if(hidup && jalan){
			
		transform.Translate (Vector3.right * kecepatan * Time.deltaTime);
		
		}
		
		if(darah < 1){
			animator.SetBool("dead", true);
			
			hidup = false;
			StartCoroutine("pindahin");
			GOLD.SetActive(true);
		}
	}
	void OnTriggerExit2D(Collider2D col){
		if(col.gameObject.tag == "Player"){
			
			StartCoroutine("BATAL");
		}
		if(col.gameObject.tag == "enemytrigger1"){
			kecepatan -= 3;
		}
	}
	void OnCollisionEnter2D(Collision2D col){
	}
	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "enemytrigger1"){
			kecepatan += 3;
		}
		if(col.gameObject.tag == "Player")
		{
			animator.SetTrigger("attack");
		
			}
		
		if(col.gameObject.tag == "tanahkiri"){
			transform.rotation = Quaternion.Euler(0,0,0);
		}
		if(col.gameObject.tag == "tanahkanan"){
			transform.rotation = Quaternion.Euler(0, 180,0);
		}
		// Damage per tag: pedang7 deals 100, pedangdewa 500 and pedangbonus 200.
		if(col.gameObject.tag =="pedang7")
		{
			darah -= 100;
		}
		if(col.gameObject.tag =="pedangdewa")
		{
			darah -= 500;
		}
		if(col.gameObject.tag =="pedangbonus")
		{
			darah -= 200;
		}
		// In the pit the enemy holds its death pose for a second, then moves kejauhan forward and
		// is launched up at 36, with no gold paid and no change to its health.
		if(col.gameObject.tag == "jurang")
		{
			animator.SetBool("dead", true);
			StartCoroutine("falsed");
			StartCoroutine("pindahindua");
		}
	}
	
	
		
		
		
	
	/// <summary>
	/// After two seconds darah gains tambahdarah, which then grows by 50, so starting from 100,
	/// successive respawns add 100, 150 and then 200. The enemy jumps kejauhan forward and is
	/// launched upward at 30.
	/// </summary>
	IEnumerator pindahin(){
		yield return new WaitForSeconds(2);
		transform.rotation = Quaternion.Euler(0,180,0);
		animator.SetBool("dead",false);
		hidup = true;
		score.gold +=10;
		GOLD.SetActive(false);
		darah += tambahdarah;
		
		tambahdarah += 50;
		
			transform.Translate(Vector3.right * kejauhan);
			rigidbody2D.velocity = new Vector3(0, 30, 0);
		
		StopCoroutine("pindahin");
		
	}
	/// <summary>
	/// Three seconds after the player leaves, the attack parameter is cleared and walking is marked
	/// as allowed again.
	/// </summary>
	IEnumerator BATAL(){
		yield return new WaitForSeconds(3);
		jalan = true;
		animator.SetBool("attack", false);
		StopCoroutine("BATAL");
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
		rigidbody2D.velocity = new Vector3(0, 36, 0);
		StopCoroutine("pindahindua");
	}
}
