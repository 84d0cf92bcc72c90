using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the scripts' statics are shared, so these must not run in parallel.
public class GameTests
{
	GameObject camera = new GameObject ();
	Move move;
	GoToData game;

	public GameTests ()
	{
		move = camera.AddComponent<Move> ();
		game = new GameObject ().AddComponent<GoToData> ();
		game.camer = camera;
		game.textEnd = new GameObject ();
		game.textEnd.AddComponent<Text> ();
		// Zeroed before Start because the count is static and an earlier test may have left clicks
		// on it.
		GoToData.dataSpent = 0;
		camera.SendMessage ("Start");
		game.gameObject.SendMessage ("Start");
	}

	clickData Click (Action<clickData> weights)
	{
		clickData data = new GameObject ().AddComponent<clickData> ();
		// Weights are set before OnMouseDown so the click reads them.
		weights (data);
		data.gameObject.SendMessage ("OnMouseDown");
		return data;
	}

	[Fact]
	public void StartAndEndingLoadLevels ()
	{
		game.move ();
		Assert.Equal ("Data1", Application.loadedLevelName);
		new GameObject ().AddComponent<clickEnd> ().gameObject.SendMessage ("OnMouseDown");
		Assert.Equal ("Main", Application.loadedLevelName);
	}

	[Fact]
	public void MoveStopsAtTheEdges ()
	{
		move.moveLeft ();
		move.moveLeft ();
		Assert.Equal ((0, -56f), (Move.spot, camera.transform.x));
		move.moveRight ();
		move.moveRight ();
		move.moveRight ();
		Assert.Equal ((2, 100f), (Move.spot, camera.transform.x));
	}

	[Fact]
	public void ClickAddsWeightsAndSpendsData ()
	{
		mainState state = new GameObject ().AddComponent<mainState> ();
		state.textThing = new GameObject ();
		state.textThing.AddComponent<Text> ();
		clickData data = Click (d => { d.reichHelp = 2; d.theo = 3; });
		// Ten endings: reichHelp lands in the second and theo in the last, each with its weight.
		Assert.Equal (new[] { 0, 2, 0, 0, 0, 0, 0, 0, 0, 3 }, Array.ConvertAll (GoToData.endings, e => e.getScore ()));
		Assert.Equal (1, GoToData.dataSpent);
		Assert.True (data.gameObject.destroyed);
		state.gameObject.SendMessage ("Update");
		Assert.Equal ("Data Spent : 4", state.textThing.GetComponent<Text> ().text);
	}

	[Theory]
	[InlineData (-1)]
	[InlineData (0)]
	[InlineData (1)]
	public void FifthClickShowsTheTopEnding (int side)
	{
		if (side < 0)
			move.moveLeft ();
		if (side > 0)
			move.moveRight ();
		// america totals 3, while the four exSpace clicks below total 4, so the space ending comes
		// out on top.
		Click (d => { d.conquestHelp = 1; d.america = 3; });
		for (int i = 0; i < 4; i++)
			Click (d => d.exSpace = 1);
		game.gameObject.SendMessage ("Update");
		Assert.Equal ("The AI goes on to help us explore space.", game.textEnd.GetComponent<Text> ().text);
		Assert.Equal (50, camera.transform.x);
		Assert.All (GoToData.endings, e => Assert.Equal (0, e.getScore ()));
		Assert.Equal (0, GoToData.dataSpent);
		// After the ending shows, these moves leave spot at 6 and the camera at 50.
		move.moveLeft ();
		move.moveRight ();
		Assert.Equal ((6, 50f), (Move.spot, camera.transform.x));
	}
}
