// The host's part, as an example: Unity is not here, so this program builds scene 3 (level 1) out
// of GameObjects through the stand-in of stubs/, attaches the real scripts and plays frames. Each
// step presses LeftArrow for one frame and plays one more for the contact, until the player stands
// on the FinishLevel tile and the next scene loads.
using System;
using System.Linq;
using UnityEngine;

Engine.Scenes[3] = () =>
{
	for (int x = 0; x <= 5; x++)
	{
		GameObject tile = new GameObject("Tile" + x);
		tile.transform.position = new Vector3(x, 0, 0);
		tile.AddComponent<Collider>();
		if (x == 5)
			tile.tag = "FinishLevel";
	}
	GameObject player = new GameObject("Player");
	player.transform.position = new Vector3(0, 1, 0);
	player.AddComponent<Renderer>();
	player.AddComponent<Collider>();
	PlayerMovement movement = player.AddComponent<PlayerMovement>();
	movement.SE_Win = Engine.Prefab("SEWin");
	movement.SE_Lose = Engine.Prefab("SELose");
	movement.SE_Ice = Engine.Prefab("SEIce");
	movement.SE_Shrink = Engine.Prefab("SEShrink");
	movement.SE_Grow = Engine.Prefab("SEGrow");
	new GameObject("HUD").AddComponent<HUDScript>();
	new GameObject("Unlocks").AddComponent<LevelUnlock>();
	new GameObject("Medals").AddComponent<MedalController>();
};

Application.LoadLevel(3);
Engine.Frame();
while (Application.loadedLevel == 3)
{
	Engine.Press(KeyCode.LeftArrow);
	Engine.Frame();
	Engine.Frame();
	Console.WriteLine("HUD: " + string.Join(" | ", Engine.Drawing.Select(d => d.Text.Replace("\n", " "))));
}
Console.WriteLine($"scene {Application.loadedLevel}, moves {PlayerMovement.Moves}, M1 {MedalController.M1}");
