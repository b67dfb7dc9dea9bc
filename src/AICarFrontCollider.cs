/*
 * Makes the parent Rigidbody kinematic while another Car-tagged collider stays in this trigger,
 * and restores physics on exit.
 */
using UnityEngine;

public class AICarFrontCollider : MonoBehaviour 
{

	void OnTriggerStay (Collider c)
	{
		if (c.gameObject.tag == "Car") 
		{
			GetComponentInParent<Rigidbody>().isKinematic = true;
		}
	}

	void OnTriggerExit (Collider c)
	{
		if (c.gameObject.tag == "Car") 
		{
			GetComponentInParent<Rigidbody>().isKinematic = false;
		}
	}
}
