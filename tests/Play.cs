using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the scenes as the example builds them, on the stand-in's frame loop, and keeps what they
/// print.
/// </summary>
public abstract class Play
{
	protected readonly StringWriter output = new StringWriter();

	protected Play()
	{
		Console.SetOut(output);
		Scenes.Register();
		Engine.axes.Clear();
		Engine.acceleration = new Vector3(0, 0, 0);
	}

	protected static void Frames(int count)
	{
		for (var i = 0; i < count; i++)
			Engine.Frame();
	}

	protected static void Tap(KeyCode key, int times = 1)
	{
		for (var i = 0; i < times; i++)
		{
			Engine.tapped.Add(key);
			Engine.Frame();
		}
	}

	protected static T Script<T>(string name) where T : Component
	{
		return (T)GameObject.Find(name).GetComponent(typeof(T));
	}

	protected int Printed(string line)
	{
		return Array.FindAll(output.ToString().Split(Environment.NewLine), l => l == line).Length;
	}
}
