/*
 * On entering a cutter-tagged 2D trigger it is destroyed and admob2's Live drops; touching
 * Boundary or Kaktus destroys it without that.
 */
using UnityEngine;

public class cutkepiting : MonoBehaviour
{
	private void OnTriggerEnter2D(Collider2D collider)
	{
		if (collider.gameObject.tag == "cutter")
		{
			Destroy(gameObject);
			FindObjectOfType<admob2>().Live--;
		}
	}

	private void OnCollisionEnter2D(Collision2D Coll)
	{
		if (Coll.gameObject.tag == "Boundary")
		{
			Destroy(gameObject);
		}
		if (Coll.gameObject.tag == "Kaktus")
		{
			Destroy(gameObject);
		}
	}
}
