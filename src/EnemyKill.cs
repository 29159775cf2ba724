using UnityEngine;
using System.Collections;

public class EnemyKill : MonoBehaviour {
	public float bodyTime;
	Animator anim;
	public GameObject blood;
	bool alive;
	void Start () {
		alive = true;
		Destroy (GetComponent<Rigidbody> ());
		anim = GetComponent<Animator> ();
		StartCoroutine (waitFew ());
	}
	IEnumerator waitFew (){
		yield return new WaitForSeconds(4f);
		// alive stays true until the car hits the enemy, so a run-over enemy stays stopped.
		if (alive)
			GetComponent<AIPath>().enabled = true;
	}
	void Update () {
	}
	public void looseGame () {
	}
	IEnumerator waitToExit (){

		// A missing key reads as 0, so the first kill stores 1; the count is saved before the body
		// delay.
		PlayerPrefs.SetInt ("EnemyKilled", PlayerPrefs.GetInt ("EnemyKilled") + 1);
		yield return new WaitForSeconds(bodyTime);
		blood.SetActive(false);
		Destroy(gameObject);
	}
	void OnTriggerEnter (Collider col) {
		if(col.gameObject.tag == "Player" && alive) {
			StartCoroutine(waitActive());
			GetComponent<AIPath>().enabled = false;
			anim.Play ("death");
			blood.SetActive (true);
			StartCoroutine(waitToExit ());
			// Clearing alive makes both trigger handlers skip later contacts, so the kill and
			// counter increment run once per enemy.
			alive = false;
		}
	}
	void OnTriggerStay(Collider col) {
		if (col.gameObject.tag == "Player" && alive) {
			StartCoroutine(waitActive());
			GetComponent<AIPath>().enabled = false;
			anim.Play ("death");
			blood.SetActive (true);
			alive = false;
			StartCoroutine (waitToExit ());
		}
	}
	IEnumerator waitActive () {
		yield return new WaitForSeconds(1.2f);
		GetComponent<BoxCollider>().enabled = true;
	}
}
