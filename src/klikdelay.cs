/*
 * Fires the klik trigger on a child Animator; Start must run first.
 */
using UnityEngine;

public class klikdelay : MonoBehaviour {
private Animator animator;
	// Use this for initialization
	void Start () {
	animator = GetComponentInChildren<Animator> ();
	}
	
	public void KLIKUpdate()
	{
	animator.SetTrigger("klik");
	}
}
