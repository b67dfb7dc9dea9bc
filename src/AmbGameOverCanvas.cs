/*
 * Freezes game time when the canvas starts; both buttons restore normal time before loading a
 * scene.
 */
using UnityEngine;

public class AmbGameOverCanvas : MonoBehaviour {

	void Start () 
	{
		Time.timeScale = 0f;
	}

	public void	Restart ()
	{
		Time.timeScale = 1f;
		Application.LoadLevel (Application.loadedLevel);
	}

	public void ExitGame ()
	{
		Time.timeScale = 1f;
		Application.LoadLevel ("Main");
	}
}
