/*
 * Moves this object kejauhan units along its local x axis whenever a collider tagged tanah enters
 * its trigger.
 */
using UnityEngine;

public class tanah : MonoBehaviour {
	
	public int kejauhan;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "tanah")
		{
			transform.Translate(Vector3.right * kejauhan);
		}
	}
	
}
