using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GameTests : Play
{
	/// <summary>
	/// Same z as the start, so it stays clear of the lanes, but 4 along x, so it is off the start
	/// point.
	/// </summary>
	static readonly Vector3 aside = new Vector3(4, 0, -4);

	/// <summary>
	/// Starts a game on Easy and plays until the first shape can be hit.
	/// </summary>
	static Transform StartGame()
	{
		PlayerPrefs.SetString("difficulty", "Easy");
		Engine.Load("moveCharacter");
		Frames(62);
		return Player();
	}

	static Transform Player()
	{
		// Gives null while no shape is in play, for example between losing a life and coming back.
		var shape = Engine.objects.Find(o => o.tag.StartsWith("playerSize"));
		return shape == null ? null : shape.transform;
	}

	/// <summary>
	/// Places one of the scene's enemy prefabs: 0 yellow, 1 red … 5 orange.
	/// </summary>
	static Transform Place(int colour, Vector3 at)
	{
		var spawn = Script<spawn1>("spawn1");
		var prefab = new[] { spawn.enemy1, spawn.enemy2, spawn.enemy3, spawn.enemy4, spawn.enemy5, spawn.enemy6 }[colour];
		return (Transform)UnityEngine.Object.Instantiate(prefab, at, prefab.rotation);
	}

	/// <summary>
	/// Starts a game, moves the shape aside from the start point and places a colour on it.
	/// </summary>
	static Transform Meet(int colour)
	{
		var player = StartGame();
		player.position = aside;
		Place(colour, aside);
		return player;
	}

	static bool Live(Transform t)
	{
		return Engine.objects.Contains(t.gameObject);
	}

	[Fact]
	public void EachLaneKeepsOneEnemyAndOneAtItsWallGoesWithoutScore()
	{
		StartGame();
		var lanes = new[] { "12", "34", "56", "78" };
		for (var lane = 0; lane < 4; lane++)
			Assert.Equal(2 * lane, GameObject.Find(lanes[lane]).transform.position.z);
		var first = GameObject.Find("12").transform;
		var x = 0f;
		for (var frame = 0; frame < 800 && Live(first); frame++)
		{
			x = first.position.x;
			Frames(1);
			// Walls have tag enemyWall, which also starts with "enemy", so they are left out.
			// Every live enemy must be named after a lane, and no name may appear twice.
			var enemies = Engine.objects.FindAll(o => o.tag.StartsWith("enemy") && o.tag != "enemyWall").ConvertAll(o => o.name);
			Assert.Subset(new HashSet<string>(lanes), new HashSet<string>(enemies));
			Assert.Equal(enemies.Count, new HashSet<string>(enemies).Count);
		}
		Assert.False(Live(first));
		// The last x seen before the enemy went was past 11, close to its wall at x 12.
		Assert.True(x > 11);
		Frames(1);
		Assert.NotEqual(first, GameObject.Find("12").transform);
		Assert.Equal(0, globalVariables.score);
	}

	[Fact]
	public void EnemySpeedRisesWithLevelAndDifficulty()
	{
		// A difficulty that is none of the four names is expected to give Easy's speeds.
		foreach (var (difficulty, d) in new[] { ("Easy", 0), ("Medium", 1), ("Hard", 2), ("Insane", 3), ("", 0) })
		{
			PlayerPrefs.SetString("difficulty", difficulty);
			Engine.Load("moveCharacter");
			Frames(1);
			// From level 5 the lower bound, 1 + level + d, passes the upper, 5.1 + d.
			globalVariables.level = 5;
			Frames(1);
			var enemies = Array.ConvertAll(new[] { "12", "34", "56", "78" }, n => GameObject.Find(n).transform);
			// The frame before this one lets level 5 take effect before the movement is measured.
			var before = Array.ConvertAll(enemies, e => e.position.x);
			Frames(1);
			for (var i = 0; i < 4; i++)
				Assert.InRange((enemies[i].position.x - before[i]) / Time.deltaTime, 5.09f + d, 6.01f + d);
		}
	}

	[Fact]
	public void AShapeEatsAColourItIsBigEnoughFor()
	{
		var player = StartGame();
		var yellow = Place(0, player.position);
		Frames(1);
		Assert.Equal(10, globalVariables.score);
		Assert.Equal(3, globalVariables.sizeCount);
		Assert.Equal(1, Printed("play eat"));
		Assert.False(Live(yellow));
		Assert.Equal(3, globalVariables.lives);
	}

	[Fact]
	public void GrowingTurnsTheShapeIntoTheNextSizeInPlace()
	{
		var player = Meet(0);
		// On a new game a yellow adds 3, so 9 becomes 12, which falls in size 2's band of 10 to
		// 19.
		globalVariables.sizeCount = 9;
		Frames(1);
		Assert.Equal(2, globalVariables.size);
		Assert.False(Live(player));
		Assert.Equal("playerSize2", Player().tag);
		Assert.Equal(aside, Player().position);
		Assert.Equal("two", Script<Renderer>("sizeMeter").material.mainTexture.name);
	}

	[Fact]
	public void AColourTooBigCostsALifeAndTheShapeComesBackSafeAtTheStart()
	{
		var player = StartGame();
		var red = Place(1, player.position);
		Frames(1);
		Assert.Equal(2, globalVariables.lives);
		Assert.Equal(1, Printed("play looseLife"));
		Assert.False(Live(player));
		// The safety zone at the start point waits until the red has moved off it.
		while (Math.Abs(red.position.x - Scenes.start.x) < 1)
		{
			Assert.Null(Player());
			Frames(1);
		}
		Frames(1);
		var shape = Player();
		Assert.Equal(Scenes.start, shape.position);
		// A red placed on the shape that has just come back costs no life over 30 frames.
		Place(1, shape.position);
		Frames(30);
		Assert.Equal(2, globalVariables.lives);
		Assert.True(Live(shape));
	}

	[Fact]
	public void SeventyGivesALevelAndStartsTheShapeOverAtTheStart()
	{
		var player = Meet(0);
		// With the yellow's 3 this reaches 70, which gives a level and sets size and count back.
		globalVariables.sizeCount = 67;
		Frames(1);
		Assert.Equal(2, globalVariables.level);
		Assert.Equal(1, globalVariables.size);
		Assert.Equal(0, globalVariables.sizeCount);
		Assert.Equal(1, Printed("play levelUp"));
		Frames(3);
		Assert.False(Live(player));
		Assert.Equal(Scenes.start, Player().position);
	}

	[Fact]
	public void AtNoLivesTheSignShowsNoShapeStaysAndTheBackgroundChangesEveryThreeSeconds()
	{
		var player = Meet(1);
		globalVariables.lives = 1;
		Frames(1);
		Assert.True(globalVariables.gameOver);
		Assert.True(Script<Renderer>("gameOver").enabled);
		var background = Script<Camera>("camera");
		var edge = Script<Renderer>("edge");
		Assert.StartsWith("colour", background.backgroundColor.name);
		// The colour holds for 170 frames and has changed by 190, which brackets the interval.
		cameraBackgroundColor.currentColor = new Color { name = "default" };
		Frames(170);
		Assert.Equal("default", background.backgroundColor.name);
		Frames(20);
		Assert.StartsWith("colour", background.backgroundColor.name);
		Assert.Equal(background.backgroundColor.name, edge.material.color.name);
		Assert.Null(Player());
	}

	[Fact]
	public void ButtonZeroStartsAgainAndButtonThreeGoesToTheMenu()
	{
		StartGame();
		globalVariables.score = 40;
		globalVariables.lives = 0;
		Frames(1);
		Assert.True(Script<Renderer>("gameOver").enabled);
		Tap(KeyCode.JoystickButton0);
		Frames(1);
		Assert.Equal(0, globalVariables.score);
		Assert.Equal(3, globalVariables.lives);
		Assert.False(Script<Renderer>("gameOver").enabled);
		Tap(KeyCode.JoystickButton3);
		Assert.Equal("menu", Engine.scene);
	}

	[Fact]
	public void TheStickAndTheTiltPushTheShape()
	{
		var player = StartGame();
		Engine.axes["Joy1 Axis 2"] = 1;
		Frames(60);
		Assert.True(player.position.z > Scenes.start.z + 0.3f);
		Assert.Equal(0, player.position.x);
		// Sideways on a new game, clear of the lanes that the forward push would reach.
		Engine.axes.Clear();
		player = StartGame();
		Engine.axes["Joy1 Axis 1"] = -1;
		Frames(30);
		Assert.True(player.position.x < -0.1f);
		// Turned to face left: half a turn about z.
		Assert.Equal(180, player.rotation.eulerAngles.z, 0.01);
		// Then right: facing back, and pushed back past where it turned.
		var left = player.position.x;
		Engine.axes["Joy1 Axis 1"] = 1;
		Frames(90);
		Assert.Equal(0, player.rotation.eulerAngles.z, 0.01);
		Assert.True(player.position.x > left);

		Engine.axes.Clear();
		player = StartGame();
		Engine.acceleration = new Vector3(0, 1, 0);
		Frames(60);
		Assert.True(player.position.z > Scenes.start.z + 0.3f);
	}

	[Fact]
	public void TheHudFollowsTheGame()
	{
		StartGame();
		Assert.Equal("Score: 0", Script<TextMesh>("scoreText").text);
		Assert.Equal("Level: 1", Script<TextMesh>("levelText").text);
		Assert.Equal("three", Script<Renderer>("displayLives").material.mainTexture.name);
		Assert.Equal("one", Script<Renderer>("sizeMeter").material.mainTexture.name);
		globalVariables.score = 40;
		globalVariables.level = 2;
		globalVariables.lives = 1;
		globalVariables.sizeCount = 25;
		Frames(1);
		Assert.Equal("Score: 40", Script<TextMesh>("scoreText").text);
		Assert.Equal("Level: 2", Script<TextMesh>("levelText").text);
		Assert.Equal("one", Script<Renderer>("displayLives").material.mainTexture.name);
		Assert.Equal("three", Script<Renderer>("sizeMeter").material.mainTexture.name);
	}

	[Fact]
	public void EachSizeEatsTheColoursBelowItAndIsHitByTheRest()
	{
		for (var size = 1; size <= 6; size++)
			for (var colour = 0; colour < 6; colour++)
			{
				StartGame();
				// Climbs one size per frame, 10, 20 and so on up to 10 × (size - 1), because each
				// shape turns only into the next size.
				for (var step = 2; step <= size; step++)
				{
					globalVariables.sizeCount = 10 * (step - 1);
					Frames(1);
				}
				var shape = Player();
				Assert.Equal("playerSize" + size, shape.tag);
				Place(colour, shape.position);
				Frames(1);
				var eaten = colour < size;
				// Colour c scores 10 × (c + 1): an orange eaten by size 6 gives 60.
				Assert.Equal(eaten ? 10 * (colour + 1) : 0, globalVariables.score);
				Assert.Equal(eaten ? 3 : 2, globalVariables.lives);
			}
	}

	[Fact]
	public void SizeCountBandsGiveTheSizesAndNoLevelBeforeSeventy()
	{
		StartGame();
		// Each size spans a band of ten counts, except size 6, which runs from 50 to 69. The count
		// of 70 is left out because it gives a level.
		foreach (var (count, size) in new[] { (9, 1), (10, 2), (19, 2), (20, 3), (29, 3), (30, 4), (39, 4), (40, 5), (49, 5), (50, 6), (59, 6), (69, 6) })
		{
			globalVariables.sizeCount = count;
			Frames(1);
			Assert.Equal(size, globalVariables.size);
			Assert.Equal(1, globalVariables.level);
		}
	}
}
