// Stand-in for the Unity engine (UnityEngine): game objects, their components and transforms, coroutines,
// scene time, vectors, colours and the console. Written from this project's calls; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
	}

	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();
		public string name;
		public readonly Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
		}

		public IEnumerable<Component> Components => components;

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Only the object itself is searched and includeInactive is ignored, unlike Unity, which
		/// also searches children.
		/// </summary>
		public T GetComponentInChildren<T>(bool includeInactive) where T : Component => GetComponent<T>();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public T GetComponentInChildren<T>(bool includeInactive) where T : Component => gameObject.GetComponentInChildren<T>(includeInactive);
	}

	public class MonoBehaviour : Component
	{
		public Coroutine StartCoroutine(IEnumerator routine) => Frames.Start(routine);
	}

	/// <summary>
	/// Where an object stands. A child (an object held in a hand) keeps its place relative to its parent.
	/// </summary>
	public class Transform
	{
		private Vector3 local;
		private Transform parent;
		public Vector3 eulerAngles;

		public Vector3 position
		{
			// Only the parent's position is added, unlike Unity, where the parent's rotation and
			// scale also apply.
			get => parent == null ? local : parent.position + local;
			set => local = parent == null ? value : value - parent.position;
		}

		public void SetParent(Transform newParent)
		{
			Vector3 world = position;
			parent = newParent;
			position = world;
		}
	}

	public sealed class Coroutine
	{
		private readonly Stack<IEnumerator> routines = new Stack<IEnumerator>();
		private Func<bool> ready;
		internal bool Done;

		internal Coroutine(IEnumerator routine)
		{
			routines.Push(routine);
		}

		internal bool Ready => ready();

		/// <summary>
		/// Runs the routine to its next yield: null or another value waits a frame, WaitForSecondsRealtime its
		/// seconds of scene time, a Coroutine or IEnumerator until it ends.
		/// </summary>
		internal void Advance()
		{
			while (routines.Count > 0 && !Done)
			{
				IEnumerator routine = routines.Peek();
				bool more;
				try
				{
					more = routine.MoveNext();
				}
				catch (Exception exception)
				{
					Debug.LogError(exception.InnerException?.Message ?? exception.Message);
					Done = true;
					return;
				}
				if (Done)
				{
					return;
				}
				if (!more)
				{
					routines.Pop();
					continue;
				}
				switch (routine.Current)
				{
					case IEnumerator nested:
						routines.Push(nested);
						continue;
					case Coroutine other:
						ready = () => other.Done;
						return;
					// The wait is measured in scene time, unlike Unity, which counts real time for
					// this type.
					case WaitForSecondsRealtime wait:
						float until = Time.time + wait.Seconds;
						ready = () => Time.time >= until - Frames.Step / 2;
						return;
					default:
						ready = () => true;
						return;
				}
			}
			Done = true;
		}
	}

	public class WaitForSecondsRealtime
	{
		public readonly float Seconds;

		public WaitForSecondsRealtime(float time)
		{
			Seconds = time;
		}
	}

	public static class Time
	{
		/// <summary>Seconds of scene time since the scene loaded.</summary>
		public static float time { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine($"[{Time.time:0.00}s] {message}");

		public static void LogError(object message) => Console.WriteLine($"[{Time.time:0.00}s] ERROR: {message}");
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float this[int index]
		{
			// Any index other than 0 or 1 reads or writes z, unlike Unity, which throws.
			get => index == 0 ? x : index == 1 ? y : z;
			set
			{
				if (index == 0) x = value;
				else if (index == 1) y = value;
				else z = value;
			}
		}

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		/// <summary>
		/// Components are compared exactly, unlike Unity's == for Vector3, which treats nearly
		/// equal vectors as equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 offset = target - current;
			float distance = offset.magnitude;
			return distance <= maxDistanceDelta ? target : current + offset * (maxDistanceDelta / distance);
		}

		public override bool Equals(object other) => other is Vector3 v && this == v;
		public override int GetHashCode() => (x, y, z).GetHashCode();
		public override string ToString() => FormattableString.Invariant($"({x:0.###}, {y:0.###}, {z:0.###})");
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString() => FormattableString.Invariant($"RGBA({r:0.###}, {g:0.###}, {b:0.###}, {a:0.###})");
	}

	/// <summary>An animation clip: the art is missing, so each is a blank placeholder that has only its length.</summary>
	public class AnimationClip : Object
	{
		public readonly string name;
		public readonly float length;

		public AnimationClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	// Named by the project's using aliases only.
	public class Event
	{
	}

	public struct Rect
	{
	}

	public class TextAsset : Object
	{
	}

	public struct Vector2
	{
	}

	public struct Vector4
	{
	}

	public struct Quaternion
	{
	}

	public static class Random
	{
	}
}

namespace UnityEngine.Animations
{
}

namespace UnityEngine.Animations.Rigging
{
}

namespace UnityEngine.Events
{
}

namespace UnityEngine.EventSystems
{
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.SocialPlatforms
{
}

namespace UnityEngine.XR
{
}
