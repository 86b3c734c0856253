/*
 * Destroys this object when any collider leaves its 3D trigger and lowers admob2's Live by one.
 */
using UnityEngine;

public class DestroyByBoundary : MonoBehaviour
{
	private void OnTriggerExit(Collider other)
	{
		Destroy(gameObject);
		FindObjectOfType<admob2>().Live--;
	}
}
