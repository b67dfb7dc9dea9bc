/*
 * Each row starts a fresh Game and plays, in order, the word before each step's colon, checking
 * the reply against the whole step as a regular expression.
 */
using Xunit;

public class GameTests
{
	[Theory]
	[InlineData (false, "block: .*kinematic True", "clear: .*kinematic False")]
	[InlineData (false, "gameover: .*time 0", "restart: .*time 1, level 0,", "gameover:", "exit: .*time 1, level Main")]
	[InlineData (false, "shop: .*shop True, time 0", "close: .*shop False, time 1")]
	[InlineData (false, "coin: cash [2-7][0-9], .*destroyed after 0$", "buy: cash [1-5]?[0-9], bullets 20,")]
	[InlineData (false, "arrive: .*destination False")]
	[InlineData (false, "fire: .*destroyed after 0.1$")]
	[InlineData (true, "block: .*kinematic False", "arrive: .*destination True,", "coin: cash 0, .*after $", "buy: cash 0,")]
	public void EachWordDoesItsJob (bool otherTags, params string[] steps)
	{
		// PlayerPrefs keeps its values in a static store, so cash left by an earlier row would
		// break the cash patterns.
		UnityEngine.PlayerPrefs.SetFloat ("TotalCash", 0);
		var game = new Game ();
		// Swapping the fields makes "coin" pass the car's Collider and "block" and "arrive" pass
		// the player's; the last row expects none of them to change state.
		if (otherTags)
			(game.player, game.car) = (game.car, game.player);
		foreach (var step in steps)
			Assert.Matches (step, game.Play (step.Split (':')[0]));
	}
}
