/*
 * Runs each command-line word through Game.Play and prints the state it reports. Game builds its
 * objects once, then maps each word to a target object, a message name and, for trigger messages,
 * the object whose Collider is passed along, and sends it with SendMessage; the reply reads
 * PlayerPrefs, Time, Application and component flags afterwards.
 */
using UnityEngine;

var game = new Game ();
foreach (var word in args)
	System.Console.WriteLine (game.Play (word));

class Game
{
	public GameObject player = Make<Collider> (new GameObject { tag = "Player" }), car = Make<Collider> (new GameObject { tag = "Car" }), destination = Make<Destination> (),
		front = Make<AICarFrontCollider> (new GameObject { parent = Make<Rigidbody> () }), shop = Make<BulletCanvas> (Make<AudioSource> (Make<Canvas> ())), gameOver;

	public Game () => shop.SendMessage ("Start");
	/// <summary>
	/// Adds T to g, or to a new object, and returns that object, so nested calls stack components
	/// on one object, as with the shop's Canvas, AudioSource and BulletCanvas.
	/// </summary>
	static GameObject Make<T> (GameObject g = null) where T : Component, new () => (g ?? new GameObject ()).AddComponent<T> ().gameObject;

	public string Play (string word)
	{
		var (target, message, other) = word switch
		{
			"coin" => (Make<Currency> (), "OnTriggerEnter", player),
			"shop" => (shop, "ShowBulletShop", null),
			"buy" => (shop, "BuyBullets", null),
			"close" => (shop, "HideBulletShop", null),
			"block" => (front, "OnTriggerStay", car),
			"clear" => (front, "OnTriggerExit", car),
			"arrive" => (destination, "OnTriggerEnter", car),
			"fire" => (Make<GunParticles> (), "Start", null),
			"gameover" => (gameOver = Make<AmbGameOverCanvas> (), "Start", null),
			"restart" => (gameOver, "Restart", null),
			"exit" => (gameOver, "ExitGame", null),
			_ => (null, null, null)
		};
		// gameOver stays null until "gameover" is played, so "restart" or "exit" before it sends
		// nothing, like an unknown word; "coin", "fire" and "gameover" make a new object on every
		// call.
		target?.SendMessage (message, other?.GetComponent<Collider> ());
		// destroyedAfter stays null unless Destroy ran, so that part is then empty.
		return $"{word}: cash {PlayerPrefs.GetFloat ("TotalCash")}, bullets {PlayerPrefs.GetInt ("Bullets")}, shop {shop.GetComponent<Canvas> ().enabled}, time {Time.timeScale}, level {Application.levelRequested}, "
			+ $"kinematic {front.parent.GetComponent<Rigidbody> ().isKinematic}, destination {destination.activeSelf}, destroyed after {target?.destroyedAfter}";
	}
}
