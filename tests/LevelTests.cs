/*
 * Tests movement, scene keys, level completion, the HUD and the pause menu by building small
 * levels in setup callbacks and replaying key presses through Step. Several tests rewire
 * Engine.Scenes so that loading a neighbouring scene reuses the same setup. The finish tests reset
 * the LevelUnlock and MedalController statics first, because those values carry over between
 * scenes and tests. FinishableLevel is the shared layout for the finish tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Build;

public class LevelTests
{
	[Fact]
	public void PlayerMoves_ArrowsStepOneUnitAndCountOnlyStepsTaken()
	{
		Open(3, () =>
		{
			Level(3);
			Thing("Wall", 3, 1, 0);
		});
		// LeftArrow moves along +x here: two steps from the start at x = 0 reach x = 2, next to
		// the wall at x = 3.
		Step(KeyCode.LeftArrow, 2);
		Near(new Vector3(2, 1, 0), Player.transform.position);
		Assert.Equal(2, PlayerMovement.Moves);
		// The wall blocks the third step: nothing moves, nothing is counted.
		Step(KeyCode.LeftArrow);
		Near(new Vector3(2, 1, 0), Player.transform.position);
		Assert.Equal(2, PlayerMovement.Moves);
		// From (2,1,0), RightArrow and then DownArrow end at (1,1,1), so DownArrow moves along +z;
		// both steps count, which makes 4.
		Step(KeyCode.RightArrow);
		Step(KeyCode.DownArrow);
		Near(new Vector3(1, 1, 1), Player.transform.position);
		Assert.Equal(4, PlayerMovement.Moves);
		// Off the floor there is no ground below: no step.
		Step(KeyCode.DownArrow);
		Near(new Vector3(1, 1, 1), Player.transform.position);
		Assert.Equal(4, PlayerMovement.Moves);
	}

	[Fact]
	public void PlayerMoves_RReloadsNAndBChangeSceneAndFallingReloadsWithTheLoseSound()
	{
		Open(10, () => Level(2));
		// Scenes 9 and 11 reuse scene 10's setup, so N and B land on a playable level.
		Engine.Scenes[9] = Engine.Scenes[11] = Engine.Scenes[10];
		Step(KeyCode.LeftArrow);
		// R reloads the same scene with the count back at zero and the player at the start.
		Step(KeyCode.R);
		Assert.Equal(10, Application.loadedLevel);
		Assert.Equal(0, PlayerMovement.Moves);
		Near(new Vector3(0, 1, 0), Player.transform.position);
		// N held over three frames loads the next scene once.
		Engine.Hold(KeyCode.N);
		for (int i = 0; i < 3; i++)
			Engine.Frame();
		Engine.Release(KeyCode.N);
		Assert.Equal(11, Application.loadedLevel);
		// From scene 11, two B presses go back two scenes, to 9.
		Step(KeyCode.B);
		Step(KeyCode.B);
		Assert.Equal(9, Application.loadedLevel);
		Assert.Null(GameObject.Find("SELose(Clone)"));
		// Placed below the floor, the player triggers a reload within two frames that keeps scene
		// 9, returns to the start and spawns the lose sound.
		Player.transform.position = new Vector3(0, -1, 0);
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(9, Application.loadedLevel);
		Near(new Vector3(0, 1, 0), Player.transform.position);
		Assert.NotNull(GameObject.Find("SELose(Clone)"));
	}

	static void FinishableLevel()
	{
		// Three steps to the finish, or five by a step back first.
		Level(4, (4, "FinishLevel"));
		// Starting at x = 1 puts the finish tile at x = 4 three LeftArrow steps away.
		Player.transform.position = new Vector3(1, 1, 0);
		new GameObject("Unlocks").AddComponent<LevelUnlock>();
		new GameObject("Medals").AddComponent<MedalController>();
	}

	[Fact]
	public void LevelFinish_LoadsTheNextLevelRaisesUnlocksAndKeepsTheBestCount()
	{
		// Statics persist across tests and scenes, so they are zeroed before counting.
		LevelUnlock.MaxUnlockedLevel = 0;
		MedalController.M1 = MedalController.M2 = 0;
		Open(3, FinishableLevel);
		// Scenes 4 and 5 use the same layout, so each finish loads a level that can be finished
		// again.
		Engine.Scenes[4] = Engine.Scenes[5] = FinishableLevel;
		// One step back and four forward make five moves, which finish scene 3 and load scene 4.
		Step(KeyCode.RightArrow);
		Step(KeyCode.LeftArrow, 4);
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal(5, PlayerMovement.EndMoves);
		Assert.NotNull(GameObject.Find("SEWin(Clone)"));
		// An extra frame is needed before the recorded count and the unlock are checked.
		Engine.Frame();
		Assert.Equal(5, MedalController.M1);
		Assert.Equal(2, LevelUnlock.MaxUnlockedLevel);
		// Three moves on scene 4 set M2 to 3 and the unlock to 3; finishing scene 3 gave 2, so the
		// unlock follows the finished scene minus one.
		Step(KeyCode.LeftArrow, 3);
		Engine.Frame();
		Assert.Equal(5, Application.loadedLevel);
		Assert.Equal(3, MedalController.M2);
		Assert.Equal(3, LevelUnlock.MaxUnlockedLevel);
		// Replaying level 1: fewer moves replace the count, more do not.
		Load(3);
		Step(KeyCode.LeftArrow, 3);
		Assert.Equal(3, MedalController.M1);
		Load(3);
		// Five moves after a best of three leave the record and the unlock unchanged.
		Step(KeyCode.RightArrow);
		Step(KeyCode.LeftArrow, 4);
		Assert.Equal(3, MedalController.M1);
		Assert.Equal(3, LevelUnlock.MaxUnlockedLevel);
	}

	[Fact]
	public void LevelFinish_Scenes12_32_42SwapTheMusicAndLevel10GetsItsCountAndMedal()
	{
		LevelUnlock.MaxUnlockedLevel = 9;
		MedalController.M10 = 0;
		// Scene 12 is level 10 (scene minus two, as the HUD test shows), so the first pass sets
		// M10 to 3; the later passes only require it to stay 3.
		foreach ((int scene, string music) in new[] { (12, "ForestMusic"), (32, "SnowyMusic"), (42, "ShadowMusic") })
		{
			Open(scene, () =>
			{
				FinishableLevel();
				// An existing MusObject that the finish is expected to replace with the scene's
				// music.
				new GameObject("OldMusic") { tag = "MusObject" };
			});
			Step(KeyCode.LeftArrow, 3);
			Assert.Equal(scene + 1, Application.loadedLevel);
			Assert.Equal(new[] { music + "(Clone)" }, GameObject.FindGameObjectsWithTag("MusObject").Select(o => o.name));
			Assert.Equal(3, MedalController.M10);
		}
		// On scene 2, M10 at 3 puts a gold medal at (11.5, -0.8, -0.2); silver and bronze share a
		// prefab tagged Other, so only gold is counted.
		Open(2, () =>
		{
			MedalShow show = new GameObject("Board").AddComponent<MedalShow>();
			show.GoldM = Prefab("GoldM", "Gold");
			show.SilverM = show.BronzeM = Prefab("Other");
		});
		Assert.Contains(GameObject.FindGameObjectsWithTag("Gold"), o => o.transform.position == new Vector3(11.5f, -0.8f, -0.2f));
	}

	[Fact]
	public void HUD_DrawsTheLevelNumberAndTheMoveCount()
	{
		Open(5, () =>
		{
			Level(3);
			new GameObject("HUD").AddComponent<HUDScript>();
		});
		// The level number is the scene minus two (scene 5 shows 3); the first two strings carry
		// the values and the third carries the labels.
		Assert.Equal(new[] { "<size=40></size>3", "<size=40></size>0", "<size=40>Level:\nMoves:</size>" }, Texts);
		Step(KeyCode.LeftArrow, 2);
		Assert.Equal("<size=40></size>2", Texts[1]);
		// Scene 12 reuses the layout, shows level 10 and starts the count again at 0.
		Engine.Scenes[12] = Engine.Scenes[5];
		Load(12);
		Assert.Equal(new[] { "<size=40></size>10", "<size=40></size>0" }, Texts.Take(2));
	}

	[Fact]
	public void PauseMenu_PPausesAndTheButtonsResumeMuteRestartAndExit()
	{
		Open(4, () =>
		{
			Level(2);
			new GameObject("Pause").AddComponent<PauseMenu>();
		});
		// Scene 0 gets an empty setup so that Exit has a scene to load.
		Engine.Scenes[0] = () => { };
		// A MusObject instance that Exit is expected to remove.
		Object.Instantiate(Prefab("Music", "MusObject", true), new Vector3(0, 0, 0), Quaternion.identity);
		Assert.Empty(Engine.Drawing);
		// P sets the time scale to 0 and draws four GUI elements.
		Step(KeyCode.P);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(4, Engine.Drawing.Count);
		// A click beside the buttons changes nothing.
		Engine.ClickGUI(5, 5);
		Engine.Frame();
		Assert.True(PauseMenu.paused);
		ClickButton("Mute");
		Assert.True(AudioListener.pause);
		ClickButton("Mute");
		Assert.False(AudioListener.pause);
		ClickButton("Continue");
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(Engine.Drawing);
		Step(KeyCode.LeftArrow);
		Step(KeyCode.P);
		// Restart after one move reloads scene 4 with the count at zero, time running and nothing
		// drawn.
		ClickButton("Restart");
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal(0, PlayerMovement.Moves);
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(Engine.Drawing);
		Step(KeyCode.P);
		ClickButton("Exit");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(GameObject.FindGameObjectsWithTag("MusObject"));
	}
}
