// The host's part, and no more: loads a scene, starts its logic, and relays the player's actions read from standard
// input, one command a line (README.md lists them). Usage: dotnet run --project example -- 9
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;

namespace Example
{
	internal static class Program
	{
		/// <summary>
		/// Scene logic loaded once in Main; Call starts coroutines on it, so wrapper actions that
		/// return IEnumerator run in the same frame loop that "wait" advances.
		/// </summary>
		private static SceneLogic logic;

		private static int Main(string[] args)
		{
			// The scene number must name an existing file under the build output's scenes folder
			// before it is parsed; otherwise Main prints usage and returns 2.
			if (args.Length != 1 || !File.Exists(Path.Combine(AppContext.BaseDirectory, "scenes", $"{args[0]}.txt")))
			{
				Console.WriteLine("usage: dotnet run --project example -- SCENE (8 or 9)");
				return 2;
			}
			logic = SceneHost.Load(int.Parse(args[0]));
			// One tab-separated line per object (id, name, wrapper type), giving the ids that
			// commands and #ID arguments refer to.
			foreach (Wrapper wrapper in Collection.All)
			{
				Console.WriteLine($"{Id(wrapper)}\t{wrapper.gameObject.name}\t{wrapper.GetType().Name}");
			}
			// Reads until end of input. Bad input only prints a message and the loop goes on;
			// exceptions of other types are not caught here.
			for (string line; (line = Console.ReadLine()) != null; )
			{
				try
				{
					// Quoted text stays one word with its quotes, which Argument strips: call 7
					// Say "hi there" gives call, 7, Say, "hi there".
					Run(Regex.Matches(line, "\"[^\"]*\"|\\S+").Select(match => match.Value).ToArray());
				}
				catch (Exception exception) when (exception is ArgumentException || exception is FormatException)
				{
					Console.WriteLine(exception.Message);
				}
				catch (TargetInvocationException exception)
				{
					// method.Invoke wraps what the called member throws, so the inner message is
					// the one worth printing.
					Console.WriteLine(exception.InnerException.Message);
				}
			}
			return 0;
		}

		private static void Run(string[] words)
		{
			switch (words.FirstOrDefault())
			{
				// A blank line yields no words, and FirstOrDefault gives null.
				case null:
					break;
				case "wait":
					Frames.Run(float.Parse(Word(words, 1), CultureInfo.InvariantCulture));
					break;
				case "grab":
					Player().Grab(Object(Word(words, 1)));
					break;
				case "drop":
					Player().Drop(Object(Word(words, 1)));
					break;
				case "use":
					Object(Word(words, 1)).GetBehaviour<InteractionBehaviour>().Use("right hand");
					break;
				case "collide":
					CollisionDispatcher.OnCollisionStart(Object(Word(words, 1)), Object(Word(words, 2)));
					break;
				case "show":
					Show(Object(Word(words, 1)));
					break;
				case "call":
					// Every word after the member name becomes one argument, converted by
					// Argument.
					Call(Object(Word(words, 1)), Word(words, 2), words.Skip(3).Select(Argument).ToArray());
					break;
				default:
					throw new ArgumentException($"unknown command: {words[0]}");
			}
		}

		/// <summary>Runs a wrapper's action, function or property as a logic block would.</summary>
		private static void Call(Wrapper wrapper, string member, object[] arguments)
		{
			// A method wins over a property of the same name.
			MethodInfo method = wrapper.GetType().GetMethod(member);
			PropertyInfo property = wrapper.GetType().GetProperty(member);
			if (method != null)
			{
				// Argument types are not converted; a type mismatch makes Invoke throw
				// ArgumentException, which Main reports.
				if (method.GetParameters().Length != arguments.Length)
				{
					throw new ArgumentException($"{member} takes {method.GetParameters().Length} arguments");
				}
				object result = method.Invoke(wrapper, arguments);
				// Coroutines are started rather than printed; void methods print nothing; any
				// other result is printed.
				if (result is IEnumerator routine)
				{
					logic.StartCoroutine(routine);
				}
				else if (method.ReturnType != typeof(void))
				{
					Console.WriteLine($"{member} = {result}");
				}
			}
			else if (property != null && arguments.Length == 0)
			{
				Console.WriteLine($"{member} = {property.GetValue(wrapper)}");
			}
			else if (property != null)
			{
				property.SetValue(wrapper, arguments[0]);
			}
			else
			{
				throw new ArgumentException($"no member {member} on {wrapper.gameObject.name}");
			}
		}

		/// <summary>What one sees of the object: where it stands, and the state of each of its parts that has one.</summary>
		private static void Show(Wrapper wrapper)
		{
			Transform transform = wrapper.gameObject.transform;
			Console.WriteLine($"{Id(wrapper)} {wrapper.gameObject.name} at {transform.position}, rotation {transform.eulerAngles}");
			foreach (object part in wrapper.gameObject.Components.Prepend<object>(wrapper))
			{
				// This finds the most derived ToString. Parts that only inherit object's version
				// have no state to show and are skipped.
				if (part.GetType().GetMethod(nameof(ToString), Type.EmptyTypes).DeclaringType != typeof(object))
				{
					Console.WriteLine($"  {part}");
				}
			}
		}

		/// <summary>A number, "text", #ID for an object, r,g,b for a colour, a list such as #7,#14, a value-list key such as MovementPace.Run, or a word.</summary>
		private static object Argument(string word)
		{
			if (word.StartsWith("\""))
			{
				return word.Trim('"');
			}
			// Three or four numbers make a Color with alpha 1 by default, so 1,0,0 gives RGBA(1,
			// 0, 0, 1). Any other comma word becomes a List of its items, each parsed again: 1,2
			// gives two ints, and #7,#14 gives two wrappers.
			if (word.Contains(','))
			{
				string[] items = word.Split(',');
				float[] numbers = items.Select(Number).Where(number => number != null).Select(number => Convert.ToSingle(number)).ToArray();
				return numbers.Length == items.Length && (items.Length == 3 || items.Length == 4)
					? new Color(numbers[0], numbers[1], numbers[2], items.Length == 4 ? numbers[3] : 1f)
					: (object)items.Select(Argument).ToList();
			}
			if (word.StartsWith("#"))
			{
				return Object(word.Substring(1));
			}
			// Takes the first dictionary key ending in "." plus the word. Precedence is number,
			// then true or false, then key, then the word itself.
			string key = word.Contains('.') ? DynamicValueDictionary.Keys.FirstOrDefault(name => name.EndsWith("." + word)) : null;
			return Number(word) ?? (bool.TryParse(word, out bool flag) ? flag : key != null ? DynamicValueDictionary.Get(key) : word);
		}

		private static object Number(string word)
		{
			if (!double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
			{
				return null;
			}
			// A word without a dot gives an int, so 3 gives int 3 and 3.0 gives double 3.
			return word.Contains('.') ? number : (object)(int)number;
		}

		private static string Word(string[] words, int index) => index < words.Length ? words[index] : throw new ArgumentException($"{words[0]}: too few words");

		/// <summary>
		/// The id must be an integer whose Collection entry is a Wrapper.
		/// </summary>
		private static Wrapper Object(string id) => int.TryParse(id, out int number) && Collection.Get(number) is Wrapper wrapper ? wrapper : throw new ArgumentException($"no object {id}");

		private static PlayerWrapper Player() => Collection.All.OfType<PlayerWrapper>().FirstOrDefault() ?? throw new ArgumentException("no player in this scene");

		private static int Id(Wrapper wrapper) => wrapper.gameObject.GetComponent<VarwinObjectDescriptor>().Id;
	}
}
