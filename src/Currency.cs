/*
 * Adds 20 to 79 random cash to saved TotalCash when the player touches it, then destroys itself.
 */
using UnityEngine;

public class Currency : MonoBehaviour 
{
	void OnTriggerEnter (Collider c) 
	{
		Debug.Log ("Player");
		if (c.gameObject.tag == "Player") 
		{
			PlayerPrefs.SetFloat("TotalCash", PlayerPrefs.GetFloat("TotalCash") + Random.Range(20,80));
			Destroy (this.gameObject);
		}
	}
}
