// Stand-in for Unity's UnityEngine, which is not on this machine: a plain version of the members
// that the scripts in src/ call, not the engine. Engine.cs beside it runs them frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>
		/// Copies the original's object, a prefab or a live one, with its components and their field
		/// values into the scene; returns the same kind of thing it was given.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var copy = new GameObject(source.name) { tag = source.tag };
			foreach (var component in source.components)
				if (!(component is Transform))
					copy.Add(component.Copy());
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var script in copy.components.ToArray())
				Engine.Send(script, "Awake");
			return original is Component ? copy.GetComponent(original.GetType()) : copy;
		}

		/// <summary>
		/// The object goes at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		/// <summary>
		/// Makes an object in the scene.
		/// </summary>
		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool live)
		{
			this.name = name;
			transform = (Transform)Add(new Transform());
			if (live)
				Engine.objects.Add(this);
		}

		/// <summary>
		/// Awake runs at once on an object in the scene, not on a prefab.
		/// </summary>
		public Component AddComponent(Type type)
		{
			var component = Add((Component)Activator.CreateInstance(type));
			if (Engine.objects.Contains(this))
				Engine.Send(component, "Awake");
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		internal Component Add(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
		public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
		public Rigidbody rigidbody { get { return (Rigidbody)GetComponent(typeof(Rigidbody)); } }
		public Camera camera { get { return (Camera)GetComponent(typeof(Camera)); } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the coroutine to its first yield at once; the frame loop resumes it.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Run(this, routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		Quaternion turn = new Quaternion(0, 0, 0, 1);

		/// <summary>
		/// Normalised when set, as Unity does.
		/// </summary>
		public Quaternion rotation { get { return turn; } set { turn = value.Normalised(); } }

		/// <summary>
		/// Moves along the object's own axes.
		/// </summary>
		public void Translate(float x, float y, float z)
		{
			position = position.Plus(turn.Apply(new Vector3(x, y, z)));
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Material
	{
		public Color color;
		public Texture mainTexture;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// A body of mass 1 with no drag and no gravity; the frame loop moves it by its velocity.
	/// </summary>
	public class Rigidbody : Component
	{
		internal Vector3 velocity;

		public void AddForce(float x, float y, float z)
		{
			velocity = velocity.Plus(new Vector3(x, y, z));
		}

		public void AddRelativeForce(float x, float y, float z)
		{
			velocity = velocity.Plus(transform.rotation.Apply(new Vector3(x, y, z)));
		}
	}

	public class Camera : Component
	{
		public Color backgroundColor;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Collision
	{
		public Transform transform;
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>
	/// Placeholder colour: it has a name and nothing more.
	/// </summary>
	public struct Color
	{
		public string name;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Vector3 Plus(Vector3 other, float scale = 1)
		{
			return new Vector3(x + other.x * scale, y + other.y * scale, z + other.z * scale);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		internal Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Angles in degrees, turned about z, then x, then y; read back between 0 and 360.
		/// </summary>
		public Vector3 eulerAngles
		{
			get
			{
				return new Vector3(Degrees(Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1))),
					Degrees(Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y))),
					Degrees(Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z))));
			}
			set
			{
				double cx = Math.Cos(value.x * Math.PI / 360), sx = Math.Sin(value.x * Math.PI / 360);
				double cy = Math.Cos(value.y * Math.PI / 360), sy = Math.Sin(value.y * Math.PI / 360);
				double cz = Math.Cos(value.z * Math.PI / 360), sz = Math.Sin(value.z * Math.PI / 360);
				x = (float)(cy * sx * cz + sy * cx * sz);
				y = (float)(sy * cx * cz - cy * sx * sz);
				z = (float)(cy * cx * sz - sy * sx * cz);
				w = (float)(cy * cx * cz + sy * sx * sz);
			}
		}

		static float Degrees(double radians)
		{
			return (float)((radians * 180 / Math.PI + 360) % 360);
		}

		internal Quaternion Normalised()
		{
			var length = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
			return new Quaternion(x / length, y / length, z / length, w / length);
		}

		/// <summary>
		/// Rotates v: v + w t + q × t, where t = 2 q × v.
		/// </summary>
		internal Vector3 Apply(Vector3 v)
		{
			var t = new Vector3(2 * (y * v.z - z * v.y), 2 * (z * v.x - x * v.z), 2 * (x * v.y - y * v.x));
			return new Vector3(v.x + w * t.x + y * t.z - z * t.y, v.y + w * t.y + z * t.x - x * t.z, v.z + w * t.z + x * t.y - y * t.x);
		}
	}

	public enum KeyCode
	{
		Space, Escape, UpArrow, DownArrow, RightArrow, LeftArrow,
		JoystickButton0, JoystickButton3, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11
	}

	/// <summary>
	/// A key tapped by the host is held, pressed and released in the one frame; all else reads as not
	/// pressed, or zero.
	/// </summary>
	public static class Input
	{
		public static Vector3 acceleration { get { return Engine.acceleration; } }

		public static bool GetKey(string name)
		{
			return Engine.tapped.Contains(Key(name));
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.tapped.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return Engine.tapped.Contains(key);
		}

		public static bool GetKeyUp(string name)
		{
			return Engine.tapped.Contains(Key(name));
		}

		public static float GetAxisRaw(string name)
		{
			float value;
			Engine.axes.TryGetValue(name, out value);
			return value;
		}

		static KeyCode Key(string name)
		{
			return (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
		}
	}

	public static class Time
	{
		public static readonly float deltaTime = 1f / 60;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// Never returns max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}

		/// <summary>
		/// A value between the two, whichever is the larger.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	/// <summary>
	/// Kept for the run; an unknown key reads "".
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> saved = new Dictionary<string, string>();

		public static string GetString(string key)
		{
			string value;
			return saved.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			saved[key] = value;
		}
	}

	public static class Application
	{
		/// <summary>
		/// The named scene replaces every object at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			Engine.next = name;
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
			Engine.quit = true;
		}
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class AudioSource
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.WriteLine("play " + clip.name);
		}
	}
}
