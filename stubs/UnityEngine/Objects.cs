// Stand-in for Unity's object model, not Unity: no rendering, sound or rigid bodies. It holds the
// members these scripts call, written from their callers (see README.md and shared/STANDIN.md).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// A copy in the scene: original.name + "(Clone)", with its tag, scale and copies of its
		// components; the copy's Awake runs at once, its Start before its first Update.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)", false) { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
				copy.components.Add(c.CopyFor(copy));
			copy.inScene = true;
			Engine.objects.Add(copy);
			foreach (Component c in copy.components)
				Engine.Send(c, "Awake");
			return copy;
		}

		// Goes at the end of the frame; until then Find and the tag searches still return it.
		public static void Destroy(Object obj)
		{
			if (obj != null && !Engine.doomed.Contains(obj))
				Engine.doomed.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene, kept;

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }

		public GameObject(string name) : this(name, true)
		{
		}

		// A prefab (inScene false) is not found, updated, touched by physics or destroyed by loads.
		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			transform = new Transform { gameObject = this };
			if (inScene)
				Engine.objects.Add(this);
		}

		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			if (inScene)
				Engine.Send(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Engine.objects.Find(o => o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(o => o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		// The copy's fields are the original's, and it belongs to the copied GameObject.
		internal virtual Component CopyFor(GameObject copy)
		{
			Component c = (Component)MemberwiseClone();
			c.gameObject = copy;
			return c;
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		internal override Component CopyFor(GameObject copy)
		{
			MonoBehaviour c = (MonoBehaviour)base.CopyFor(copy);
			c.started = false;
			return c;
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Vector3 forward
		{
			get { return rotation * new Vector3(0, 0, 1); }
			set { rotation = Quaternion.LookRotation(value); }
		}

		// Along the object's own axes.
		public void Translate(Vector3 translation)
		{
			position += TransformDirection(translation);
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		public void Rotate(Vector3 eulerAngles)
		{
			rotation = rotation * Quaternion.Euler(eulerAngles);
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component CopyFor(GameObject copy)
		{
			Renderer c = (Renderer)base.CopyFor(copy);
			c.material = new Material { color = material.color };
			return c;
		}
	}

	// A box along the world axes: position +- localScale / 2.
	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collision
	{
		internal Collision(GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; }
	}

	public class Camera : Behaviour
	{
		private Matrix4x4? projection;

		public float orthographicSize { get; set; } = 5;

		// By default a 60 degree perspective for the screen's aspect.
		public Matrix4x4 projectionMatrix
		{
			get { return projection ?? Matrix4x4.Perspective(60, (float)Screen.width / Screen.height, 0.3f, 1000); }
			set { projection = value; }
		}

		// World to camera space, which looks down -z.
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Vector3[] axes = { transform.TransformDirection(new Vector3(1, 0, 0)), transform.TransformDirection(Vector3.up), transform.TransformDirection(new Vector3(0, 0, 1)) };
				Matrix4x4 m = new Matrix4x4();
				for (int row = 0; row < 3; row++)
				{
					Vector3 axis = row == 2 ? -axes[row] : axes[row];
					m[row, 0] = axis.x;
					m[row, 1] = axis.y;
					m[row, 2] = axis.z;
					m[row, 3] = -Vector3.Dot(axis, transform.position);
				}
				m[3, 3] = 1;
				return m;
			}
		}
	}

	public class Texture : Object
	{
	}

	public class Font : Object
	{
	}

	public class GUIStyle
	{
		public int fontSize;
		public Font font;
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle(), button = new GUIStyle(), box = new GUIStyle();
	}

	public enum ScaleMode
	{
		ScaleToFit
	}

	public enum KeyCode
	{
		B, N, P, R, Space, LeftArrow, RightArrow, DownArrow, LeftShift, Mouse2
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
