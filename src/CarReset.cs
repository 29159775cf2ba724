/*
 * Any object tagged Player that enters this trigger is lifted to height 5 and pushed 5 units along
 * z, keeping its x.
 */
using UnityEngine;

public class CarReset : MonoBehaviour {

	public GameObject car;
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			col.gameObject.transform.position = new Vector3(col.gameObject.transform.position.x, 5, col.gameObject.transform.position.z + 5);
		}
	}
}
