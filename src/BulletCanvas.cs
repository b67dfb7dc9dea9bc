/*
 * Runs a hidden bullet shop: showing it pauses time, hiding resumes it, and buying spends saved
 * TotalCash for Bullets.
 */
using UnityEngine;

public class BulletCanvas : MonoBehaviour 
{
	public float price = 20f;
	void Start ()
	{
		GetComponent<Canvas>().enabled = false;
	}

	public void	ShowBulletShop ()
	{
		GetComponent<AudioSource>().Play();
		Time.timeScale = 0f;
		GetComponent<Canvas>().enabled = true;
	}

	public void	HideBulletShop ()
	{
		GetComponent<AudioSource>().Play();
		Time.timeScale = 1f;
		GetComponent<Canvas>().enabled = false;
	}

	public void BuyBullets ()
	{
		GetComponent<AudioSource>().Play();
		// The click plays even when cash is short; with price 20 and 50 cash, cash drops to 30 and
		// bullets rise by 20.
		if (PlayerPrefs.GetFloat("TotalCash") >= price)
		{
			PlayerPrefs.SetFloat("TotalCash", PlayerPrefs.GetFloat("TotalCash") - price);
			PlayerPrefs.SetInt ("Bullets", 20 +PlayerPrefs.GetInt("Bullets"));
		}
	}
}
