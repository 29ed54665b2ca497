using UnityEngine;

public class camerakill : MonoBehaviour {
	public float kecepatan;
	private bool hidup = true;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
		if(hidup){
			transform.Translate (Vector3.right * Time.deltaTime * kecepatan);
		}
	}
	void OnCollisionEnter2D(Collision2D col){
		
		if(col.gameObject.tag == "Player"){
			hidup = false;
		}
	}

}
