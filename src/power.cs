/*
 * Pickup that reacts to a Player-tagged object by collision or trigger: it plays its dead
 * animation, then after one second moves 900 units along its local x axis and adds 25 health.
 */
using UnityEngine;
using System.Collections;

public class power : MonoBehaviour {
	
	Animator animator;
	
	// Use this for initialization
	void Start () 
	{
		animator = GetComponentInChildren<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	void OnCollisionEnter2D(Collision2D col)
	{
		if (col.gameObject.tag == "Player")
		{
			StartCoroutine("falsed");
			animator.SetTrigger("dead");
		}
	}
	void OnTriggerEnter2D(Collider2D col)
	{if (col.gameObject.tag == "Player")
		{
			StartCoroutine("falsed");
			animator.SetTrigger("dead");
		}
	}
	
	IEnumerator falsed()
	{
		
		yield return new WaitForSeconds (1f);
		transform.Translate(Vector3.right * 900);
		Darah.darah += 25;
		StopCoroutine("falsed");
		
	}
	
}
