/*
 * Tests the menu scenes by spawning tagged button objects with a given behaviour and clicking them
 * through Engine.Click. Buttons places each object one unit further along x, which the
 * level-select and paging tests read back, and Click follows each click with two frames before
 * anything is checked. Statics such as LevelUnlock.MaxUnlockedLevel and the MedalController fields
 * are set before Open so the scene's behaviours see them.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Build;

public class MenuTests
{
	static void Buttons<T>(params string[] tags) where T : MonoBehaviour, new()
	{
		for (int i = 0; i < tags.Length; i++)
		{
			// Name and tag are both the tag string, so both Find and FindWithTag locate the
			// button, and its x equals its index.
			GameObject button = new GameObject(tags[i]) { tag = tags[i] };
			button.transform.position = new Vector3(i, 0, 0);
			button.AddComponent<T>();
		}
	}

	static void Click(string tag)
	{
		Engine.Click(GameObject.FindWithTag(tag));
		Engine.Frame();
		Engine.Frame();
	}

	[Fact]
	public void MainMenu_ButtonsLoadTheirScenesAndExitQuits()
	{
		Open(0, () => Buttons<ButtonClick>("PlayButton", "InfoButton", "SelectBack", "ExitButton", "Untagged"));
		// Scenes 1 and 2 reuse the menu, so later clicks find the buttons again.
		Engine.Scenes[1] = Engine.Scenes[2] = Engine.Scenes[0];
		// An Untagged button with ButtonClick loads nothing.
		Click("Untagged");
		Assert.Equal(0, Application.loadedLevel);
		Click("InfoButton");
		Assert.Equal(1, Application.loadedLevel);
		Click("PlayButton");
		Assert.Equal(2, Application.loadedLevel);
		Click("SelectBack");
		Assert.Equal(0, Application.loadedLevel);
		Assert.False(Engine.QuitAsked);
		Click("ExitButton");
		Assert.True(Engine.QuitAsked);
	}

	[Fact]
	public void LevelSelect_UnlockedButtonsStayLockedOnesMoveAndClicksLoadTheLevel()
	{
		LevelUnlock.MaxUnlockedLevel = 3;
		Open(2, () => Buttons<CheckUnlock>("Level1", "Level2", "Level3", "Level4", "Level50", "Untagged"));
		// With three levels unlocked, Level1 to Level3 keep x = 0, 1 and 2, and the rest shift by
		// 22; for example, Level4 moves from 3 to 23.
		float[] xs = new[] { "Level1", "Level2", "Level3", "Level4", "Level50", "Untagged" }.Select(t => GameObject.FindWithTag(t).transform.position.x).ToArray();
		Assert.Equal(new float[] { 0, 1, 2, 23, 24, 25 }, xs);
		// Level3 loads scene 5 (level plus two), but Level1 loads 53, the cutscene before it.
		Click("Level3");
		Assert.Equal(5, Application.loadedLevel);
		Load(2);
		Click("Level1");
		Assert.Equal(53, Application.loadedLevel);
	}

	[Fact]
	public void SelectPaging_UpAndDownTurnPagesAndMoveTheCamera()
	{
		Open(2, () =>
		{
			Buttons<SelectBehavior>("SelectUp", "SelectDown");
			new GameObject("Camera").AddComponent<SelectCamera>();
		});
		Transform camera = GameObject.Find("Camera").transform;
		// SelectDown starts 10 to the right of its slot at x = 1, and the camera starts at y =
		// 0.3.
		Near(new Vector3(11, 0, 0), GameObject.FindWithTag("SelectDown").transform.position);
		Near(new Vector3(7, 0.3f, -5.5f), camera.position);
		// Two presses from page 1 reach page 3; the camera rises 5 per page (0.3 + 2 × 5 = 10.3)
		// and SelectDown returns to x = 1.
		Click("SelectUp");
		Click("SelectUp");
		Assert.Equal(3, SelectBehavior.selectpos);
		Near(new Vector3(7, 10.3f, -5.5f), camera.position);
		Near(new Vector3(1, 0, 0), GameObject.FindWithTag("SelectDown").transform.position);
		Click("SelectDown");
		Assert.Equal(2, SelectBehavior.selectpos);
		Near(new Vector3(7, 5.3f, -5.5f), camera.position);
		// On page 5 SelectUp moves 10 along x, and back on the page below.
		for (int i = 0; i < 3; i++)
			Click("SelectUp");
		Near(new Vector3(10, 0, 0), GameObject.FindWithTag("SelectUp").transform.position);
		Click("SelectDown");
		Near(new Vector3(0, 0, 0), GameObject.FindWithTag("SelectUp").transform.position);
	}

	[Fact]
	public void MusicPicker_EachButtonLeavesOnlyItsOwnTrack()
	{
		string[] tracks = { "BeginnerMusic", "ForestMusic", "DesertMusic", "SnowyMusic", "ShadowMusic" };
		Open(0, () =>
		{
			new GameObject("Old") { tag = "MusObject" };
			Buttons<ClickMus1>("Mus1");
			Buttons<ClickMus2>("Mus2");
			Buttons<ClickMus3>("Mus3");
			Buttons<ClickMus4>("Mus4");
			Buttons<ClickMus5>("Mus5");
		});
		for (int i = 0; i < 5; i++)
		{
			MonoBehaviour picker = GameObject.FindWithTag("Mus" + (i + 1)).GetComponent<MonoBehaviour>();
			// Each picker's track field carries the track's name and is set by reflection.
			picker.GetType().GetField(tracks[i]).SetValue(picker, Prefab(tracks[i], "MusObject"));
		}
		// The out-of-order sequence shows that each click removes whichever track is playing,
		// whatever picker started it.
		foreach (int i in new[] { 2, 0, 4, 1, 3 })
		{
			Click("Mus" + (i + 1));
			Assert.Equal(new[] { tracks[i] + "(Clone)" }, GameObject.FindGameObjectsWithTag("MusObject").Select(o => o.name));
		}
	}

	[Fact]
	public void SceneMusic_KeptPlayerPlaysTitleThenBeginnerAndCreateMusicReplacesIt()
	{
		Open(0, () =>
		{
			BackgroundMusic music = new GameObject("Music").AddComponent<BackgroundMusic>();
			music.TitleMusic = Prefab("TitleMusic", "MusObject", true);
			music.BeginnerMusic = Prefab("BeginnerMusic", "MusObject", true);
		});
		// Scenes 13 and 15 add a CreateMusic with their own track, while scene 14 adds none, so
		// desert music carries over from 13.
		Engine.Scenes[13] = () => new GameObject("Creator").AddComponent<CreateMusic>().MusicPrefab = Prefab("DesertMusic", "MusObject", true);
		Engine.Scenes[15] = () => new GameObject("Creator").AddComponent<CreateMusic>().MusicPrefab = Prefab("SnowyMusic", "MusObject", true);
		// Scene 1 plays title music and scenes 3 and 4 beginner music, and the Music object
		// survives every load.
		foreach ((int scene, string track) in new[] { (1, "TitleMusic"), (3, "BeginnerMusic"), (4, "BeginnerMusic"), (13, "DesertMusic"), (14, "DesertMusic"), (15, "SnowyMusic") })
		{
			Load(scene);
			Assert.NotNull(GameObject.Find("Music"));
			Assert.Equal(new[] { track + "(Clone)" }, GameObject.FindGameObjectsWithTag("MusObject").Select(o => o.name));
		}
	}

	[Fact]
	public void MedalBoard_EachRecordedLevelGetsTheMedalOfItsCutoffs()
	{
		// Every static field is zeroed, so only the five set below have records.
		foreach (var f in typeof(MedalController).GetFields().Where(f => f.IsStatic))
			f.SetValue(null, 0);
		// Level 1: gold up to 19; level 2: silver up to 27; level 3: bronze above 42; level 4: none for 0;
		// level 5: silver just above 29; level 11: gold, a row higher.
		MedalController.M1 = 19;
		MedalController.M2 = 27;
		MedalController.M3 = 43;
		MedalController.M5 = 30;
		MedalController.M11 = 1;
		Open(2, () =>
		{
			MedalShow show = new GameObject("Board").AddComponent<MedalShow>();
			show.GoldM = Prefab("GoldM", "Gold");
			show.SilverM = Prefab("SilverM", "Silver");
			show.BronzeM = Prefab("BronzeM", "Bronze");
		});
		// Positions as x,y strings: level n sits at x = n + 1.5 on row y = -0.8, and level 11 goes
		// up a row to y = 4.2 at x = 2.5.
		string Slots(string tag) => string.Join(" ", GameObject.FindGameObjectsWithTag(tag).Select(o => $"{o.transform.position.x},{o.transform.position.y}"));
		Assert.Equal("2.5,-0.8 2.5,4.2", Slots("Gold"));
		Assert.Equal("3.5,-0.8 6.5,-0.8", Slots("Silver"));
		Assert.Equal("4.5,-0.8", Slots("Bronze"));
	}
}
