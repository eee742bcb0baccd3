// The start: the engine's part for one scene, a line of standard input a frame.
using System;
using UnityEngine;

Transform character = new Transform { position = new Vector3(0, 1, 0) };
Transform pointer = new Transform();
Physics.colliders = new[] { new Transform { tag = "Ground" }, new Transform { tag = "Wall", position = new Vector3(10, 0, 10) } };
Time.deltaTime = 0.1f;
Controller controller = new Controller { character = character, pointer = pointer };
controller.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
	Input.frame = line.Split(' ');
	controller.Update();
	if (Application.loadedLevel != null)
	{
		Console.WriteLine(Application.loadedLevel);
		return;
	}
	Console.WriteLine($"{character.position} {character.animation.playing} {pointer.position}");
}
