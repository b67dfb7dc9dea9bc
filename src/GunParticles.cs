/*
 * Removes its own game object 0.1 seconds after Start runs.
 */
using UnityEngine;

public class GunParticles : MonoBehaviour 
{
	void Start () 
	{
		Destroy (this.gameObject, 0.1f);
	}
}
