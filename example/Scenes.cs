using UnityEngine;

/// <summary>
/// Builds the scenes that the scripts load by name, as the Unity project's scene files would: the
/// objects, their scripts and inspector fields, with blank placeholder art.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The player's start point, clear of the four lanes, which run along x at z 0, 2, 4 and 6.
	/// </summary>
	public static readonly Vector3 start = new Vector3(0, 0, -4);

	public static void Register()
	{
		// Each key is the name that Engine.Load and the scripts use to reach the scene.
		Engine.scenes["menu"] = Menu;
		Engine.scenes["difficulty"] = () => new GameObject("cursor").AddComponent<difficultyMenu>();
		Engine.scenes["howtoplay"] = () => new GameObject("howtoplay").AddComponent<htpControl>();
		Engine.scenes["moveCharacter"] = MoveCharacter;
	}

	static void Menu()
	{
		new GameObject("cursor").AddComponent<control>();
		new GameObject("iap").AddComponent<iap>();
		var title = new GameObject("title");
		title.AddComponent<Renderer>();
		Colours(title.AddComponent<colorCycle>(), 13);
	}

	static void MoveCharacter()
	{
		// Prefabs, not in the scene: each size holds the next one.
		Transform shape = null;
		// Built from the largest size down, so that each prefab can be given the one made in the
		// step before, which is the next size up. When the loop ends, shape holds playerSize1, the
		// only size handed to the scene's objects.
		for (var size = 6; size > 0; size--)
		{
			var prefab = Engine.Prefab("playerSize" + size, "playerSize" + size);
			prefab.AddComponent<Collider>();
			prefab.AddComponent<Rigidbody>();
			prefab.AddComponent<Renderer>();
			prefab.AddComponent<moveCharacter>().moveSpeed = 0.1f;
			prefab.AddComponent<moveCharacterAndroid>().moveSpeed = 0.1f;
			var script = Add(prefab, "playerSize" + size);
			Set(script, "looseLife", new AudioClip { name = "looseLife" });
			// Size 6 is the largest and has no next size to hold.
			if (size < 6)
				Set(script, "playerSize" + (size + 1), shape);
			shape = prefab.transform;
		}
		var zone = Engine.Prefab("spawnSafteyZone");
		zone.AddComponent<Collider>();
		zone.AddComponent<spawnSaftey>().playerSize1 = shape;
		var colours = new[] { "Yellow", "Red", "Purple", "Blue", "Green", "Orange" };
		var enemies = new Transform[6];
		for (var i = 0; i < 6; i++)
		{
			var enemy = Engine.Prefab("enemy" + colours[i], "enemy" + colours[i]);
			enemy.AddComponent<Collider>();
			Set(Add(enemy, "enemy" + colours[i]), "eat", new AudioClip { name = "eat" });
			enemies[i] = enemy.transform;
		}

		// The scene, in the order of Update: a hit's resetPlayer reaches playerControl before
		// globalVariables clears it.
		var player = new GameObject("playerControl").AddComponent<playerControl>();
		player.transform.position = start;
		player.playerSize1 = shape;
		player.spawnSafteyZone = zone.transform;
		new GameObject("globalVariables").AddComponent<globalVariables>().levelUp = new AudioClip { name = "levelUp" };
		var camera = new GameObject("camera");
		camera.AddComponent<Camera>();
		var background = camera.AddComponent<cameraBackgroundColor>();
		background.defaultColor = new Color { name = "default" };
		Colours(background, 15);
		var edge = new GameObject("edge");
		edge.AddComponent<Renderer>();
		edge.AddComponent<colorEdges>();
		foreach (var hud in new[] { "scoreText", "levelText" })
		{
			var text = new GameObject(hud);
			text.AddComponent<TextMesh>();
			Add(text, hud);
		}
		var lives = new GameObject("displayLives");
		lives.AddComponent<Renderer>();
		Textures(lives.AddComponent<displayLives>(), "zero", "one", "two", "three");
		var meter = new GameObject("sizeMeter");
		meter.AddComponent<Renderer>();
		Textures(meter.AddComponent<sizeMeter>(), "one", "two", "three", "four", "five", "six");
		var sign = new GameObject("gameOver");
		sign.AddComponent<Renderer>().material.mainTexture = new Texture { name = "gameOver" };
		sign.AddComponent<gameOver>();
		var lanes = new[] { "12", "34", "56", "78" };
		foreach (var controller in new[] { "spawnOneTwo", "spawnThreeFour", "spawnFiveSix", "spawnSevenEight" })
			Add(new GameObject(controller), controller);
		for (var n = 1; n <= 8; n++)
		{
			var point = new GameObject("spawn" + n);
			// Integer division pairs the points into lanes: spawn1 and spawn2 sit at z 0, spawn3
			// and spawn4 at z 2, and spawn7 and spawn8 at z 6. All of them are at x -12, across
			// from the walls at x 12.
			point.transform.position = new Vector3(-12, 0, 2 * ((n - 1) / 2));
			var script = Add(point, "spawn" + n);
			// Fields enemy1 to enemy6 follow the colour order above, so enemy1 is yellow and
			// enemy6 is orange.
			for (var i = 0; i < 6; i++)
				Set(script, "enemy" + (i + 1), enemies[i]);
		}
		for (var lane = 0; lane < 4; lane++)
		{
			var wall = new GameObject("enemyWall" + lanes[lane]) { tag = "enemyWall" };
			wall.transform.position = new Vector3(12, 0, 2 * lane);
			wall.AddComponent<Collider>();
			Add(wall, "enemyWall" + lanes[lane]);
		}
	}

	static Component Add(GameObject o, string script)
	{
		// Resolves the script class by its name from the assembly that holds control.
		return o.AddComponent(typeof(control).Assembly.GetType(script));
	}

	/// <summary>
	/// Sets an inspector field by its name.
	/// </summary>
	static void Set(object script, string field, object value)
	{
		// Only public fields are found. A name that no such field has gives a null FieldInfo, so
		// SetValue throws.
		script.GetType().GetField(field).SetValue(script, value);
	}

	static void Colours(object script, int count)
	{
		// Sets fields color1 to colorN, counting from 1, and names each colour after its number.
		for (var i = 1; i <= count; i++)
			Set(script, "color" + i, new Color { name = "colour" + i });
	}

	static void Textures(object script, params string[] names)
	{
		// Each texture gets the same name as its field, which is what the tests read back.
		foreach (var name in names)
			Set(script, name, new Texture { name = name });
	}
}
