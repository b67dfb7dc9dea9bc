/*
 * Deactivates this object once a Car-tagged collider enters its trigger.
 */
using UnityEngine;

public class Destination : MonoBehaviour 
{
	void OnTriggerEnter (Collider c) 
	{
		if (c.gameObject.tag == "Car") 
		{
			gameObject.SetActive (false);
		}
	}
}
