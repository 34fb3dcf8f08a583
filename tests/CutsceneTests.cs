/*
 * Drives the cutscene scenes through the Build helpers: each test opens a scene with a setup
 * callback, presses Space and checks which scene is loaded afterwards. Dialogue builds the shared
 * dialogue object and Space is the single-press step both dialogue tests use, while the third test
 * walks onto tagged tiles to reach the cutscene scenes.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Build;

public class CutsceneTests
{
	static void Dialogue()
	{
		// Every public Texture field gets a texture named after that field, so the image name
		// drawn with a line tells which field the line uses.
		CutsceneDialogue dialogue = new GameObject("Dialogue").AddComponent<CutsceneDialogue>();
		foreach (var f in typeof(CutsceneDialogue).GetFields().Where(f => f.FieldType == typeof(Texture)))
			f.SetValue(dialogue, new Texture { name = f.Name });
	}

	static void Space()
	{
		// One Press followed by one Frame, so each call is a single press observed in a single
		// frame.
		Engine.Press(KeyCode.Space);
		Engine.Frame();
	}

	[Fact]
	public void Cutscenes_EachPressShowsTheNextLineAndMeetingScenesLoadTheirLevel()
	{
		// Pairs of cutscene scene and the scene loaded after its fourth line; for example, scene
		// 54 loads scene 5 on the fourth press.
		foreach ((int scene, int next) in new[] { (54, 5), (55, 7), (56, 9), (57, 10), (58, 17), (59, 23), (60, 27) })
		{
			Open(scene, Dialogue);
			List<string> shown = new List<string>();
			for (int line = 1; line <= 4; line++)
			{
				Assert.Equal(scene, Application.loadedLevel);
				Assert.Equal("<size=20>[Press Space]</size>", Texts[0]);
				shown.Add(Texts[1] + " / " + Engine.Drawing[2].Image.name);
				Space();
			}
			// Four distinct text and image pairs show that each press moved on to a new line
			// rather than repeating one.
			Assert.Equal(4, shown.Distinct().Count());
			Assert.Equal(next, Application.loadedLevel);
		}
		// Scene 61 has a single line, so one press loads scene 62.
		Open(61, Dialogue);
		Assert.Contains("A hero. What is a hero?", Texts[1]);
		Space();
		Assert.Equal(62, Application.loadedLevel);
	}

	[Fact]
	public void Cutscenes_LastLinesOf53And62ClearTheSetAndAFallLoadsTheNextScene()
	{
		// Triples of scene, line count and follow-on scene; the set survives the first lines - 1
		// presses, which is three presses for scene 53.
		foreach ((int scene, int lines, int next) in new[] { (53, 4, 3), (62, 5, 63) })
		{
			Open(scene, () =>
			{
				Dialogue();
				new GameObject("Set").AddComponent<CutsceneDestroy>();
				new GameObject("Faller").AddComponent<CutFallNext>();
			});
			for (int line = 1; line < lines; line++)
			{
				Assert.NotNull(GameObject.Find("Set"));
				Space();
			}
			// After lines - 1 presses the last line is showing, and one more frame clears the set.
			Engine.Frame();
			Assert.Null(GameObject.Find("Set"));
			// A y of -19 keeps the scene and -21 loads the next one, so the fall threshold lies
			// between them.
			GameObject.Find("Faller").transform.position = new Vector3(0, -19, 0);
			Engine.Frame();
			Assert.Equal(scene, Application.loadedLevel);
			GameObject.Find("Faller").transform.position = new Vector3(0, -21, 0);
			Engine.Frame();
			Assert.Equal(next, Application.loadedLevel);
		}
	}

	[Fact]
	public void Cutscenes_MeetAndLastLevelTilesLoadTheirCutscene()
	{
		// Tag i in this order is expected to load scene 54 + i, so MeetOrange maps to 54 and
		// LastLevel to 61.
		string[] tags = { "MeetOrange", "MeetYellow", "MeetGreen", "MeetBlue", "MeetPurple", "MeetWhite", "MeetBlack", "LastLevel" };
		for (int i = 0; i < tags.Length; i++)
		{
			string tag = tags[i];
			Open(20, () => Level(1, (1, tag)));
			Step(KeyCode.LeftArrow);
			Assert.Equal(54 + i, Application.loadedLevel);
			Assert.Equal(1, PlayerMovement.EndMoves);
			Assert.NotNull(GameObject.Find("SEWin(Clone)"));
			// Only the MeetWhite tile is expected to spawn desert music.
			Assert.Equal(tag == "MeetWhite", GameObject.Find("DesertMusic(Clone)") != null);
		}
	}
}
