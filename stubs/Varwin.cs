// Stand-in for the Varwin platform's runtime (Varwin, Varwin.Public): object wrappers, the scene logic's lifecycle and
// its variables, the object collection, events, collisions, scene loading, the logic-editor attributes, and the
// validation and error handling that wrappers call. Written from this project's calls; not Varwin's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Varwin.Public;

namespace Varwin
{
	/// <summary>What the logic editor calls on a spawned object.</summary>
	public abstract class Wrapper
	{
		public readonly GameObject gameObject;

		protected Wrapper(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}

		public T GetBehaviour<T>() where T : Component => gameObject.GetComponent<T>() ?? gameObject.AddComponent<T>();
	}

	public abstract class SceneLogic : MonoBehaviour
	{
		public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

		public class LogicVariable
		{
			private dynamic current;

			public event ValueChangedHandler ValueChanged;

			public dynamic Value
			{
				get => current;
				set
				{
					object oldValue = current;
					current = value;
					if (!Equals(oldValue, (object)value) && ValueChanged != null)
					{
						foreach (ValueChangedHandler handler in ValueChanged.GetInvocationList())
						{
							Frames.Start(handler(oldValue, value));
						}
					}
				}
			}
		}

		protected abstract IEnumerator PrepareScene();
		protected abstract void OnPlatformModeChangedToVr();
		protected abstract void OnPlatformModeChangedToDesktop();
		protected abstract void Setup();
		protected abstract void Events();

		/// <summary>Starts the logic as Varwin does: its variables, PrepareScene to its end, then Setup, then Events.</summary>
		internal void Begin()
		{
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (field.FieldType == typeof(LogicVariable))
				{
					field.SetValue(this, new LogicVariable());
				}
			}
			StartCoroutine(Run());
		}

		private IEnumerator Run()
		{
			yield return PrepareScene();
			Setup();
			Events();
		}
	}

	/// <summary>The objects of the loaded scene, by id.</summary>
	public static class Collection
	{
		private static readonly SortedDictionary<int, Wrapper> Objects = new SortedDictionary<int, Wrapper>();

		public static IEnumerable<Wrapper> All => Objects.Values;

		public static dynamic Get(int id) => Objects.TryGetValue(id, out Wrapper wrapper) ? wrapper : null;

		/// <summary>A new list of the wrappers of that type, in id order.</summary>
		public static List<object> Get(string typeFullName) => Objects.Values.Where(wrapper => wrapper.GetType().FullName == typeFullName).Cast<object>().ToList();

		internal static void Add(int id, Wrapper wrapper) => Objects.Add(id, wrapper);

		internal static void Clear() => Objects.Clear();
	}

	public static class LogicUtils
	{
		/// <summary>Each time the target's event fires, the logic's handler runs as a coroutine.</summary>
		public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
		{
			MethodInfo handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Action<object, Wrapper> run = (hand, sender) => logic.StartCoroutine((IEnumerator)handler.Invoke(logic, new[] { hand, sender }));
			target.GetType().GetEvent(eventName).AddEventHandler(target, run);
		}
	}

	public static class Scene
	{
		/// <summary>Stops the current scene; the scene of that id would load next.</summary>
		public static void Load(string sceneId)
		{
			Frames.Stop();
			Debug.Log($"Scene {sceneId} loads");
		}
	}

	public static class DebugUtils
	{
		public static void ExecuteActionWithTryCatch(Action action, GameObject source)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				LogException(exception, source);
			}
		}

		public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject source)
		{
			try
			{
				return function();
			}
			catch (Exception exception)
			{
				LogException(exception, source);
				return default;
			}
		}

		public static IEnumerator StartCoroutineWithTryCatch(IEnumerator routine, GameObject source)
		{
			while (true)
			{
				bool more;
				try
				{
					more = routine.MoveNext();
				}
				catch (Exception exception)
				{
					LogException(exception, source);
					more = false;
				}
				if (!more)
				{
					yield break;
				}
				yield return routine.Current;
			}
		}

		private static void LogException(Exception exception, GameObject source) => Debug.LogError($"{source.name}: {exception.Message}");
	}

	public static class Validation
	{
		/// <summary>Converts the value to the type asked: a number to another number type, a name to a member of an enum, anything to text.</summary>
		public static bool ValidateAndConvert(object value, Type type, out dynamic converted)
		{
			if (value == null || type.IsInstanceOfType(value))
			{
				converted = value;
			}
			else if (type.IsEnum && value is string name && Enum.GetNames(type).Contains(name))
			{
				converted = Enum.Parse(type, name);
			}
			else if (type == typeof(string))
			{
				converted = value.ToString();
			}
			else if (IsNumber(type) && IsNumber(value.GetType()))
			{
				converted = Convert.ChangeType(value, type);
			}
			else
			{
				converted = null;
			}
			return !ReferenceEquals(converted, null);
		}

		private static bool IsNumber(Type type) => !type.IsEnum && Type.GetTypeCode(type) >= TypeCode.SByte && Type.GetTypeCode(type) <= TypeCode.Decimal;
	}

	public static class TypeValidationUtils
	{
		public static string GetMethodValidateError(Wrapper wrapper, object value, string methodName, int argumentIndex) =>
			$"{wrapper.gameObject.name}: {methodName} does not take {Describe(value)} as argument {argumentIndex + 1}";

		public static string GetSetterValidateError(Wrapper wrapper, object value, string propertyName) =>
			$"{wrapper.gameObject.name}: {propertyName} does not take {Describe(value)}";

		private static string Describe(object value) => value == null ? "null" : $"{value.GetType().Name} \"{value}\"";
	}

	/// <summary>A logic-editor attribute that holds a name in each language of the editor.</summary>
	public abstract class LocalizedAttribute : Attribute
	{
		public readonly string[] Names;

		protected LocalizedAttribute(string englishName, string[] names)
		{
			Names = new[] { englishName }.Concat(names).ToArray();
		}
	}

	public class ActionAttribute : LocalizedAttribute
	{
		public ActionAttribute(string englishName, params string[] names) : base(englishName, names)
		{
		}

		public ActionAttribute(string englishName, string chineseName = null, string koreanName = null, string russianName = null) : base(englishName, new[] { chineseName, koreanName, russianName })
		{
		}
	}

	public class ArgsFormatAttribute : LocalizedAttribute
	{
		public ArgsFormatAttribute(string englishName, params string[] names) : base(englishName, names)
		{
		}

		public ArgsFormatAttribute(string englishName, string chineseName = null, string koreanName = null, string russianName = null) : base(englishName, new[] { chineseName, koreanName, russianName })
		{
		}
	}

	public class LogicGroupAttribute : LocalizedAttribute
	{
		public LogicGroupAttribute(string englishName, params string[] names) : base(englishName, names)
		{
		}

		public LogicGroupAttribute(string englishName, string chineseName = null, string koreanName = null, string russianName = null) : base(englishName, new[] { chineseName, koreanName, russianName })
		{
		}
	}

	public class FunctionAttribute : LocalizedAttribute
	{
		public FunctionAttribute(string englishName, params string[] names) : base(englishName, names)
		{
		}
	}

	public class VariableAttribute : LocalizedAttribute
	{
		public VariableAttribute(string englishName, params string[] names) : base(englishName, names)
		{
		}
	}

	public class LogicTooltipAttribute : LocalizedAttribute
	{
		public LogicTooltipAttribute(string englishName, params string[] names) : base(englishName, names)
		{
		}
	}

	public class ActionGroupAttribute : Attribute
	{
		public readonly string Name;

		public ActionGroupAttribute(string name)
		{
			Name = name;
		}
	}

	public class SourceTypeContainerAttribute : Attribute
	{
		public readonly Type Type;

		public SourceTypeContainerAttribute(Type type)
		{
			Type = type;
		}
	}

	public class UseValueListAttribute : Attribute
	{
		public readonly string[] ValueLists;

		public UseValueListAttribute(params string[] valueLists)
		{
			ValueLists = valueLists;
		}
	}

	public class IgnoreLogicEditorGetterAttribute : Attribute
	{
	}
}

namespace Varwin.Public
{
	public class VarwinObject : MonoBehaviour
	{
	}

	public class VarwinObjectDescriptor : MonoBehaviour
	{
		public int Id;
		public Wrapper Wrapper;
		public readonly List<ComponentReference> Components = new List<ComponentReference>();
	}

	public class ComponentReference
	{
		public string Name;
		public Component Component;
	}

	public static class CollisionDispatcher
	{
		public delegate IEnumerator CollisionHandler(object first, object second);

		private static readonly List<(Wrapper First, Wrapper Second, CollisionHandler Handler)> Handlers = new List<(Wrapper, Wrapper, CollisionHandler)>();

		public static void AddCollisionStartHandler(Wrapper first, Wrapper second, CollisionHandler handler) => Handlers.Add((first, second, handler));

		/// <summary>The two objects touch: each handler registered for them runs as a coroutine.</summary>
		public static void OnCollisionStart(Wrapper a, Wrapper b)
		{
			foreach ((Wrapper first, Wrapper second, CollisionHandler handler) in Handlers.ToArray())
			{
				if ((first == a && second == b) || (first == b && second == a))
				{
					Frames.Start(handler(first, second));
				}
			}
		}

		internal static void Clear() => Handlers.Clear();
	}

	public class NonOverlayHighlighter : MonoBehaviour
	{
	}

	public class ValidationError
	{
	}
}
