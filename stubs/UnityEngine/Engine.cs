// Stand-in for Unity's engine loop and static classes, not Unity: one call of Engine.Frame plays one
// frame in the order of shared/STANDIN.md, and Engine's other public members are the host's part
// (build scenes, keep prefabs, press keys, click, read the drawing). See README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static int? levelToLoad;
		internal static Vector2? guiClick;
		static readonly List<Routine> routines = new List<Routine>();
		static GameObject clicked;
		static double time;
		static int frame;

		/// <summary>The host's builder for each scene index, run when that scene loads.</summary>
		public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();

		/// <summary>What OnGUI drew in the last frame.</summary>
		public static readonly List<Drawn> Drawing = new List<Drawn>();

		public static bool QuitAsked { get; internal set; }

		/// <summary>A GameObject kept out of the scene, for scripts to Instantiate.</summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		/// <summary>Keys that go down in the next frame (and are held through it).</summary>
		public static void Press(params KeyCode[] pressed)
		{
			keys.UnionWith(pressed);
		}

		/// <summary>Keys that go down in the next frame and stay held until Release.</summary>
		public static void Hold(params KeyCode[] pressed)
		{
			keys.UnionWith(pressed);
			held.UnionWith(pressed);
		}

		public static void Release(params KeyCode[] released)
		{
			held.ExceptWith(released);
		}

		/// <summary>An input axis's value, kept until set again.</summary>
		public static void Axis(string name, float value)
		{
			axes[name] = value;
		}

		/// <summary>The object clicked in the next frame: its behaviours get OnMouseDown.</summary>
		public static void Click(GameObject target)
		{
			clicked = target;
		}

		/// <summary>The GUI point clicked in the next frame: a GUI.Button there returns true.</summary>
		public static void ClickGUI(float x, float y)
		{
			guiClick = new Vector2(x, y);
		}

		/// <summary>Empties the scene and the host's settings, for a new run in the same process.</summary>
		public static void Reset()
		{
			objects.Clear();
			doomed.Clear();
			routines.Clear();
			keys.Clear();
			held.Clear();
			axes.Clear();
			Scenes.Clear();
			Drawing.Clear();
			Physics.touching.Clear();
			levelToLoad = null;
			guiClick = null;
			clicked = null;
			QuitAsked = false;
			Application.loadedLevel = 0;
			Time.timeScale = 1;
			AudioListener.pause = false;
			Input.mousePosition = new Vector3(0, 0, 0);
		}

		/// <summary>Plays one frame of the given length in seconds.</summary>
		public static void Frame(float seconds = 0.02f)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			frame++;
			foreach (MonoBehaviour b in Behaviours(objects))
			{
				if (!b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			}
			Physics.Step();
			if (clicked != null)
				foreach (MonoBehaviour b in Behaviours(new[] { clicked }))
					Send(b, "OnMouseDown");
			foreach (MonoBehaviour b in Behaviours(objects).Where(b => b.started))
				Send(b, "Update");
			foreach (Routine r in routines.ToArray())
				if (frame > r.frame && time + 1e-6 >= r.resumeAt)
					Resume(r);
			foreach (MonoBehaviour b in Behaviours(objects.Where(o => o.camera != null)).Where(b => b.started))
				Send(b, "OnPreCull");
			Drawing.Clear();
			foreach (MonoBehaviour b in Behaviours(objects).Where(b => b.started))
				Send(b, "OnGUI");
			foreach (Object o in doomed.ToArray())
				Remove(o);
			doomed.Clear();
			if (levelToLoad is int level)
				Load(level);
			keys.Clear();
			clicked = null;
			guiClick = null;
		}

		static void Load(int level)
		{
			levelToLoad = null;
			foreach (GameObject o in objects.Where(o => !o.kept).ToArray())
				Remove(o);
			Application.loadedLevel = level;
			if (Scenes.TryGetValue(level, out Action build))
				build();
			foreach (MonoBehaviour b in Behaviours(objects))
				Send(b, "OnLevelWasLoaded", level);
		}

		static void Remove(Object o)
		{
			if (o is GameObject go)
			{
				objects.Remove(go);
				routines.RemoveAll(r => r.owner.gameObject == go);
			}
			else if (o is Component c)
			{
				c.gameObject.components.Remove(c);
				routines.RemoveAll(r => r.owner == c);
			}
		}

		static List<MonoBehaviour> Behaviours(IEnumerable<GameObject> of)
		{
			return of.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		// Calls the message on the behaviour where it declares it, public or not; a message that
		// returns IEnumerator runs as a coroutine, to its first yield at once.
		internal static void Send(Component target, string message, params object[] args)
		{
			if (!(target is MonoBehaviour owner))
				return;
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			object result = method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : args, null);
			if (result is IEnumerator body)
			{
				Routine r = new Routine { owner = owner, body = body };
				routines.Add(r);
				Resume(r);
			}
		}

		// Runs the coroutine to its next yield: WaitForSeconds goes on once that much scaled time
		// has passed, anything else next frame.
		static void Resume(Routine r)
		{
			if (!r.body.MoveNext())
			{
				routines.Remove(r);
				return;
			}
			r.frame = frame;
			r.resumeAt = r.body.Current is WaitForSeconds wait ? time + wait.seconds : 0;
		}

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double resumeAt;
		}
	}

	/// <summary>One thing that OnGUI drew: a rect with text, or with a texture.</summary>
	public sealed record Drawn(Rect Rect, string Text, Texture Image);

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		// Takes effect at the end of the frame; the last call of the frame wins.
		public static void LoadLevel(int index)
		{
			Engine.levelToLoad = index;
		}

		public static void Quit()
		{
			Engine.QuitAsked = true;
		}
	}

	public static class AudioListener
	{
		public static bool pause { get; set; }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }

		public static bool GetKey(KeyCode key)
		{
			return Engine.keys.Contains(key) || Engine.held.Contains(key);
		}

		public static bool GetKey(string name)
		{
			return GetKey(Enum.Parse<KeyCode>(name, true));
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.keys.Contains(key);
		}

		public static bool GetKeyDown(string name)
		{
			return GetKeyDown(Enum.Parse<KeyCode>(name, true));
		}

		public static float GetAxis(string axisName)
		{
			return Engine.axes.TryGetValue(axisName, out float value) ? value : 0;
		}
	}

	public static class Physics
	{
		const float Eps = 1e-4f;
		internal static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Colliders()
		{
			return Engine.objects.SelectMany(o => o.components.OfType<Collider>()).ToList();
		}

		static float At(Vector3 v, int axis)
		{
			return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
		}

		static float Low(Collider c, int axis)
		{
			return At(c.transform.position, axis) - Math.Abs(At(c.transform.localScale, axis)) / 2;
		}

		static float High(Collider c, int axis)
		{
			return At(c.transform.position, axis) + Math.Abs(At(c.transform.localScale, axis)) / 2;
		}

		// True when the ray meets a box within maxDistance; a box that holds the origin does not count.
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
		{
			direction.Normalize();
			foreach (Collider c in Colliders())
			{
				bool inside = true, hit = true;
				double near = 0, far = maxDistance + Eps;
				for (int axis = 0; axis < 3; axis++)
				{
					float o = At(origin, axis), d = At(direction, axis), low = Low(c, axis), high = High(c, axis);
					inside &= o >= low && o <= high;
					if (Math.Abs(d) < 1e-7)
					{
						hit &= o >= low && o <= high;
						continue;
					}
					double t1 = (low - o) / d, t2 = (high - o) / d;
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
				}
				if (!inside && hit && near <= far)
					return true;
			}
			return false;
		}

		// Boxes that overlap or touch face to face; edge or corner contact does not count.
		static bool Touch(Collider a, Collider b)
		{
			int flush = 0;
			for (int axis = 0; axis < 3; axis++)
			{
				float overlap = Math.Min(High(a, axis), High(b, axis)) - Math.Max(Low(a, axis), Low(b, axis));
				if (overlap < -Eps)
					return false;
				if (overlap <= Eps)
					flush++;
			}
			return flush <= 1;
		}

		// Enter (or a trigger's enter) for pairs that touch now and did not last frame, Stay for
		// pairs still touching.
		internal static void Step()
		{
			List<Collider> colliders = Colliders();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
			{
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (!Touch(a, b))
						continue;
					now.Add((a, b));
					bool stay = touching.Contains((a, b));
					if (a.isTrigger || b.isTrigger)
					{
						if (!stay)
						{
							SendAll(a.gameObject, "OnTriggerEnter", b);
							SendAll(b.gameObject, "OnTriggerEnter", a);
						}
						continue;
					}
					string message = stay ? "OnCollisionStay" : "OnCollisionEnter";
					SendAll(a.gameObject, message, new Collision(b.gameObject));
					SendAll(b.gameObject, message, new Collision(a.gameObject));
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		static void SendAll(GameObject target, string message, object arg)
		{
			foreach (Component c in target.components.ToArray())
				Engine.Send(c, message, arg);
		}
	}

	public static class GUI
	{
		public static GUISkin skin { get; set; } = new GUISkin();
		public static Color color { get; set; } = Color.white;

		public static void Label(Rect position, string text)
		{
			Engine.Drawing.Add(new Drawn(position, text, null));
		}

		public static void Box(Rect position, string text)
		{
			Engine.Drawing.Add(new Drawn(position, text, null));
		}

		public static bool Button(Rect position, string text)
		{
			Engine.Drawing.Add(new Drawn(position, text, null));
			return Engine.guiClick is Vector2 click && position.Contains(click);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
			Engine.Drawing.Add(new Drawn(position, null, image));
		}
	}
}
