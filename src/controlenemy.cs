/*
 * Drives an enemy whose kills pay score.gold: it walks right while alive, loses health when
 * sword-tagged triggers hit it, and once health drops below 1 it shows gold, plays its death
 * animation and respawns two seconds later further along with more health. Its health grows with
 * the player's EXP score kejuhan.scoree and with the chosen stone. When the player's health
 * Darah.darah runs out, the enemy is flung away at high speed. Update and the coroutines share
 * hidup, darah and tambahdarah.
 */
using UnityEngine;
using System.Collections;

public class controlenemy : MonoBehaviour {
	public float kecepatan;
	public int darah;
	public int tambahdarah;
	
	public int kejauhan;
	private Animator animator;
	public GameObject GOLD;
	private bool hidup = true;
	private int scoreelalu;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren<Animator>();
		// Any stone beyond the first adds 100 both to the current health and to the amount
		// restored on each respawn.
		if(character.stone > 1){
			darah += 100;
			tambahdarah += 100;
		
			}
	}
	
	// Update is called once per frame
	void Update () {
		// Each EXP step makes the enemy stronger once, not each frame the score stays there.
		if(kejuhan.scoree != scoreelalu){
		scoreelalu = kejuhan.scoree;
		// The bonus per threshold is +1 at 100 to 200, +2 at 250 to 400 and +4 at 450 and 500;
		// scores between thresholds add nothing.
		if(kejuhan.scoree == 100){darah ++;tambahdarah ++;}
		if(kejuhan.scoree == 150){darah ++;tambahdarah ++;}
		if(kejuhan.scoree == 200){darah ++;tambahdarah ++;}
		
		if(kejuhan.scoree == 250){darah +=2;tambahdarah +=2;}
		if(kejuhan.scoree == 300){darah +=2;tambahdarah +=2;}
		if(kejuhan.scoree == 350){darah +=2;tambahdarah +=2;}
		if(kejuhan.scoree == 400){darah +=2;tambahdarah +=2;}
		
		if(kejuhan.scoree == 450){darah +=4;tambahdarah +=4;}
		if(kejuhan.scoree == 500){darah +=4;tambahdarah +=4;}
		}
		if(Darah.darah < 1)
		{
			rigidbody2D.velocity = new Vector3(3000, 0, 0);
					
		}
		if(darah < 1){
			StartCoroutine("falsed");
			hidup = false;
			GOLD.SetActive(true);
			animator.SetBool("dead", true);
			StartCoroutine("pindahin");
			
			// Setting darah to 0 means a hit larger than the remaining health still leaves exactly
			// tambahdarah after the respawn.
			darah = 0;
		}
		if(hidup){
		transform.Translate (Vector3.right * kecepatan * Time.deltaTime);
		}
	
	}
	IEnumerator falsed(){
		yield return new WaitForSeconds(1);
		animator.SetBool("dead", false);
		StopCoroutine("falsed");
	}
		void OnCollisionEnter2D(Collision2D col){
	}
	void OnTriggerEnter2D(Collider2D col){
		
		if(col.gameObject.tag == "panggilan")
		{
			animator.SetTrigger("attack");
		}
		// Each sword tag deals fixed damage: pedang1 to pedang6 deal 20 to 70 in steps of 10,
		// pedang7 deals 100 and pedangdewa deals 300.
		if(col.gameObject.tag =="pedang1")
		{
			darah -= 20;
		}
		if(col.gameObject.tag =="pedang2")
		{
			darah -= 30;
		}
		if(col.gameObject.tag =="pedang3")
		{
			darah -= 40;
		}
		if(col.gameObject.tag =="pedang4")
		{
			darah -= 50;
		}
		if(col.gameObject.tag =="pedang5")
		{
			darah -= 60;
		}
		if(col.gameObject.tag =="pedang6")
		{
			darah -= 70;
		}
		if(col.gameObject.tag =="pedang7")
		{
			darah -= 100;
		}
		if(col.gameObject.tag =="pedangdewa")
		{
			darah -= 300;
		}
		// Falling into the pit shows the death pose briefly and moves the enemy on, without paying
		// gold or changing health.
		if(col.gameObject.tag == "jurang")
		{
			animator.SetBool("dead", true);
			StartCoroutine("falsed");
			StartCoroutine("pindahindua");
		}
	}
	/// <summary>
	/// On respawn, with a stone above 1, tambahdarah grows by 60 each time (50 for the stone plus
	/// 10), so 200 becomes 260. The enemy then moves kejauhan units right and is launched upward at
	/// 30.
	/// </summary>
	IEnumerator pindahin(){
		yield return new WaitForSeconds(2);
		hidup = true;
		score.gold +=15;
		GOLD.SetActive(false);
		darah += tambahdarah;
		
		if(character.stone > 1){
			tambahdarah += 50;
		}
						tambahdarah += 10;
			transform.Translate(Vector3.right * kejauhan);
			rigidbody2D.velocity = new Vector3(0, 30, 0);
		
		StopCoroutine("pindahin");
		
	}
	IEnumerator pindahindua(){
		yield return new WaitForSeconds(1);
		transform.Translate(Vector3.right * kejauhan);
		animator.SetBool("dead", false);
		rigidbody2D.velocity = new Vector3(0, 36, 0);
		StopCoroutine("pindahindua");
	}
}
