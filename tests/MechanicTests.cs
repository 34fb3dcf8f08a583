/*
 * Checks the tile and object mechanics that a step or the passing of time can trigger: rotation,
 * buttons, scaling, teleporters, colour zones, hazards, ice, goop and lamps. Each test opens scene
 * 3 with a one-off layout built by Level and Thing, then steps or advances time with Play and
 * inspects the player through Colour and PlayerMovement's statics. AssertRestartedWithLoseSound is
 * the shared check that a hazard restarted the level.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Build;

public class MechanicTests
{
	/// <summary>
	/// The player's material colour, compared against the colour name held in ColorC.
	/// </summary>
	static Color Colour { get { return Player.renderer.material.color; } }

	static void AssertRestartedWithLoseSound()
	{
		// One frame lets the reload happen before the reset state is read.
		Engine.Frame();
		Assert.Equal(0, PlayerMovement.Moves);
		Near(new Vector3(0, 1, 0), Player.transform.position);
		Assert.NotNull(GameObject.Find("SELose(Clone)"));
	}

	[Fact]
	public void PuzzleMechanics_TheSwitchTurnsThePlayerAndTheArrowsFollow()
	{
		Open(3, () => Level(1, (1, "RotationSwitch")));
		Step(KeyCode.LeftArrow);
		// After the switch the player's local +x points along world +z, so the next LeftArrow
		// reaches (1,1,1) instead of (2,1,0).
		Near(new Vector3(0, 0, 1), Player.transform.TransformDirection(new Vector3(1, 0, 0)));
		Step(KeyCode.LeftArrow);
		Near(new Vector3(1, 1, 1), Player.transform.position);
	}

	[Fact]
	public void PuzzleMechanics_ButtonsBypassShrinkGrowAndTeleporters()
	{
		string[] walls = { "ButtonWall", "ButtonTrig1", "ButtonTrig2", "ButtonTrig3" };
		string[] buttons = { "Button", "Button1", "Button2", "Button3" };
		// Button i removes only wall i; for example, Button2 leaves ButtonWall, ButtonTrig1 and
		// ButtonTrig3. The walls sit at x = 10 to 16, away from the path.
		for (int i = 0; i < 4; i++)
		{
			string button = buttons[i];
			Open(3, () =>
			{
				Level(1, (1, button));
				for (int j = 0; j < 4; j++)
					Thing(walls[j], 10 + 2 * j, 1, 0, walls[j]);
			});
			Step(KeyCode.LeftArrow);
			Assert.Equal(walls.Where((w, j) => j != i), walls.Where(w => GameObject.FindWithTag(w) != null));
		}

		Open(3, () => Level(1, (1, "Bypass")));
		Step(KeyCode.LeftArrow);
		// Bypass leaves the player at y = 0.5 on the same x instead of the usual y = 1.
		Near(new Vector3(1, 0.5f, 0), Player.transform.position);

		// After two Shrink tiles and then Grow, the second Shrink keeps the half scale, so
		// shrinking does not compound.
		Open(3, () => Level(3, (1, "Shrink"), (2, "Shrink"), (3, "Grow")));
		Step(KeyCode.LeftArrow);
		Near(new Vector3(0.5f, 0.5f, 0.5f), Player.transform.localScale);
		// The host's gravity: the smaller cube settles onto the floor.
		Player.transform.position = new Vector3(1, 0.75f, 0);
		Step(KeyCode.LeftArrow);
		Near(new Vector3(0.5f, 0.5f, 0.5f), Player.transform.localScale);
		Step(KeyCode.LeftArrow);
		Near(new Vector3(1, 1, 1), Player.transform.localScale);
		// Grow restores full scale, ending at x = 3 with y = 1.25.
		Near(new Vector3(3, 1.25f, 0), Player.transform.position);

		// Teleporter i sends the player to TeleportPosition i, whose x is 4 + i.
		for (int i = 1; i <= 3; i++)
		{
			string teleporter = "Teleporter" + i;
			Open(3, () =>
			{
				PlayerMovement player = Level(1, (1, teleporter));
				player.TeleportPosition1 = new Vector3(5, 1, 0);
				player.TeleportPosition2 = new Vector3(6, 1, 0);
				player.TeleportPosition3 = new Vector3(7, 1, 0);
			});
			Step(KeyCode.LeftArrow);
			Near(new Vector3(4 + i, 1, 0), Player.transform.position);
		}
	}

	[Fact]
	public void ColourChallenge_ChangeTilesColourThePlayerAndOtherColourZonesRestart()
	{
		// A red change tile, then a red zone that allows the step, then a blue zone that forces a
		// restart and resets the colour to grey and None.
		Open(3, () => Level(3, (1, "RedColorChange"), (2, "RedColorZone"), (3, "BlueColorZone")));
		Step(KeyCode.LeftArrow);
		Assert.Equal("Red", PlayerMovement.ColorC);
		Assert.Equal(Color.red, Colour);
		Step(KeyCode.LeftArrow);
		Assert.Equal(2, PlayerMovement.Moves);
		Step(KeyCode.LeftArrow);
		AssertRestartedWithLoseSound();
		Assert.Equal("None", PlayerMovement.ColorC);
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f), Colour);
	}

	[Fact]
	public void ColourChallenge_ShadowGoopBeastAndDestructionRestart()
	{
		foreach (string tag in new[] { "ShadowGoop", "Beast", "Destruction" })
		{
			Open(3, () => Level(1, (1, tag)));
			Step(KeyCode.LeftArrow);
			AssertRestartedWithLoseSound();
		}
	}

	[Fact]
	public void ColourChallenge_QuicksandSparesTheStartKillsTheUncolouredAndRaisesTheColoured()
	{
		// Quicksand under the start at x = 0 does not kill on the first frame; only stepping onto
		// the quicksand at x = 2 restarts.
		Open(3, () => Level(2, (0, "Quicksand"), (2, "Quicksand")));
		Engine.Frame();
		Assert.Null(GameObject.Find("SELose(Clone)"));
		Step(KeyCode.LeftArrow);
		Assert.Equal(1, PlayerMovement.Moves);
		Step(KeyCode.LeftArrow);
		AssertRestartedWithLoseSound();

		// Once coloured green, the player stepping onto quicksand is raised to y = 2 over a new
		// GreenColorZone at (2,1,0), and the move still counts.
		Open(3, () => Level(2, (1, "GreenColorChange"), (2, "Quicksand")));
		Step(KeyCode.LeftArrow, 2);
		Near(new Vector3(2, 2, 0), Player.transform.position);
		Near(new Vector3(2, 1, 0), GameObject.FindWithTag("GreenColorZone").transform.position);
		Assert.Equal(2, PlayerMovement.Moves);
	}

	[Fact]
	public void ColourChallenge_EnteringAGhostTakesItsColour()
	{
		// Purple is expected to give magenta, and orange is (1, 0.5, 0).
		foreach ((string colour, Color expected) in new[] { ("Red", Color.red), ("Orange", new Color(1, 0.5f, 0)), ("Yellow", Color.yellow),
			("Green", Color.green), ("Blue", Color.blue), ("Purple", Color.magenta), ("White", Color.white) })
		{
			Open(3, () =>
			{
				Level(1);
				GameObject ghost = Thing("Ghost", 5, 1, 0, colour + "Ghost");
				// The ghost is a trigger moved onto the player, so the colour comes from overlap
				// rather than from a step.
				ghost.GetComponent<Collider>().isTrigger = true;
				ghost.AddComponent<GhostColoring>();
			});
			GameObject.Find("Ghost").transform.position = Player.transform.position;
			Engine.Frame();
			Assert.Equal(colour, PlayerMovement.ColorC);
			Assert.Equal(expected, Colour);
		}
	}

	static void IceLevel()
	{
		Level(3, (1, "RedColorChange"), (2, "Ice"));
	}

	[Fact]
	public void IceTrap_SixSecondsOnIceSendsThePlayerBackGreyAndUncoloured()
	{
		Open(3, IceLevel);
		Step(KeyCode.LeftArrow, 2);
		// After five seconds on the ice nothing has happened; 1.2 more (6.2 in total) spawns the
		// ice block on the ice tile and sends the player back to the start.
		Play(5);
		Near(new Vector3(2, 1, 0), Player.transform.position);
		Assert.Null(GameObject.Find("Iceprefab(Clone)"));
		Play(1.2f);
		Near(new Vector3(2, 1, 0), GameObject.Find("Iceprefab(Clone)").transform.position);
		Near(new Vector3(0, 1, 0), Player.transform.position);
		Assert.Equal("None", PlayerMovement.ColorC);
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f), Colour);
	}

	[Fact]
	public void IceTrap_LeavingTheIceFirstCancelsIt()
	{
		Open(3, IceLevel);
		Step(KeyCode.LeftArrow, 2);
		Play(2);
		// Leaving the ice after two seconds means no block appears even six seconds later, and the
		// red colour is kept.
		Step(KeyCode.LeftArrow);
		Play(6);
		Assert.Null(GameObject.Find("Iceprefab(Clone)"));
		Near(new Vector3(3, 1, 0), Player.transform.position);
		Assert.Equal("Red", PlayerMovement.ColorC);
	}

	[Fact]
	public void Goop_PurifyClearsAtOnceAndSolidGoopHardensGoopAfterASecond()
	{
		Open(3, () =>
		{
			GameObject solid = Prefab("SolidGoop", "SolidGoop");
			Thing("Goop", 0, 0, 0).AddComponent<GoopChange>().SolidGoop = solid;
			Thing("Purify", 1, 0, 0, "Purify");
			Thing("Goop2", 10, 0, 0).AddComponent<GoopChange>().SolidGoop = solid;
			Thing("Solid", 10, 1, 0, "SolidGoop");
		});
		// Purify next to Goop clears both during setup and leaves a SolidGoop clone where the goop
		// was.
		Assert.Null(GameObject.Find("Goop"));
		Assert.Null(GameObject.Find("Purify"));
		Near(new Vector3(0, 0, 0), GameObject.Find("SolidGoop(Clone)").transform.position);
		// At 0.8 s Goop2 is still there, and by 1.2 s it has been replaced, so the delay lies
		// between the two.
		Play(0.8f);
		Assert.NotNull(GameObject.Find("Goop2"));
		Play(0.4f);
		Assert.Null(GameObject.Find("Goop2"));
		// Only clones count, because the original Solid at (10,1,0) carries the same tag.
		Assert.Equal(new float[] { 0, 10 }, GameObject.FindGameObjectsWithTag("SolidGoop").Where(o => o.name == "SolidGoop(Clone)").Select(o => o.transform.position.x));
	}

	[Fact]
	public void LampFade_TouchingALampDropsTheAlphaForGood()
	{
		Open(3, () =>
		{
			Thing("Faded", 0, 0, 0).AddComponent<LampFader>();
			Thing("Crate", 0, 1, 0);
			Thing("Lamp", 5, 0, 0, "Lamp");
		});
		Renderer renderer = GameObject.Find("Faded").renderer;
		Assert.Equal(1, renderer.material.color.a);
		// Moved next to the faded object, the lamp drops its alpha to 0.1 within two frames, and
		// moving the lamp away leaves it there.
		GameObject.Find("Lamp").transform.position = new Vector3(1, 0, 0);
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(0.1f, renderer.material.color.a);
		GameObject.Find("Lamp").transform.position = new Vector3(5, 0, 0);
		Engine.Frame();
		Assert.Equal(0.1f, renderer.material.color.a);
	}
}
