using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics, as in the game: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The host's part for the tests: scenes built from GameObjects, played by Engine.Frame.</summary>
static class Build
{
	/// <summary>Empties the engine, gives the builder for scene and loads it; its behaviours have then started.</summary>
	public static void Open(int scene, Action build)
	{
		Engine.Reset();
		Engine.Scenes[scene] = build;
		Load(scene);
	}

	public static void Load(int scene)
	{
		Application.LoadLevel(scene);
		Engine.Frame();
		Engine.Frame();
	}

	/// <summary>A scene object with a box collider and a renderer.</summary>
	public static GameObject Thing(string name, float x, float y, float z, string tag = "Untagged")
	{
		GameObject o = new GameObject(name) { tag = tag };
		o.transform.position = new Vector3(x, y, z);
		o.AddComponent<Collider>();
		o.AddComponent<Renderer>();
		return o;
	}

	/// <summary>A prefab; kept ones carry the DontDestroyOnLoad script, as sounds and music do.</summary>
	public static GameObject Prefab(string name, string tag = "Untagged", bool kept = false)
	{
		GameObject p = Engine.Prefab(name);
		p.tag = tag;
		if (kept)
			p.AddComponent<DontDestroyOnLoad>();
		return p;
	}

	/// <summary>Floor tiles at y 0 from x 0 to last, tagged where given, and the player on tile 0.</summary>
	public static PlayerMovement Level(int last, params (int x, string tag)[] tags)
	{
		for (int x = 0; x <= last; x++)
			Thing("Tile" + x, x, 0, 0, tags.Where(t => t.x == x).Select(t => t.tag).DefaultIfEmpty("Untagged").First());
		PlayerMovement movement = Thing("Player", 0, 1, 0).AddComponent<PlayerMovement>();
		foreach (FieldInfo f in typeof(PlayerMovement).GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			string name = f.Name.Replace("_", "");
			string tag = name.EndsWith("Music") ? "MusObject" : name.StartsWith("ColorZone") ? name.Substring(9) + "ColorZone" : "Untagged";
			f.SetValue(movement, Prefab(name, tag, name.StartsWith("SE") || name.EndsWith("Music")));
		}
		return movement;
	}

	public static GameObject Player { get { return GameObject.Find("Player"); } }

	/// <summary>A key pressed for one frame, and one more frame for the contacts it makes.</summary>
	public static void Step(KeyCode key, int times = 1)
	{
		for (int i = 0; i < times; i++)
		{
			Engine.Press(key);
			Engine.Frame();
			Engine.Frame();
		}
	}

	/// <summary>A click on the middle of the GUI button drawn with that label.</summary>
	public static void ClickButton(string label)
	{
		Rect r = Engine.Drawing.First(d => d.Text.Contains(label)).Rect;
		Engine.ClickGUI(r.x + r.width / 2, r.y + r.height / 2);
		Engine.Frame();
		Engine.Frame();
	}

	public static void Play(float seconds, float frame = 0.1f)
	{
		for (float t = 0; t < seconds - 1e-4f; t += frame)
			Engine.Frame(frame);
	}

	public static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True(expected == actual, $"expected ({expected.x}, {expected.y}, {expected.z}), was ({actual.x}, {actual.y}, {actual.z})");
	}

	public static string[] Texts { get { return Engine.Drawing.Select(d => d.Text).ToArray(); } }
}
