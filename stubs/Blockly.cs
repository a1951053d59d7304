// Stand-in for the Varwin runtime's Blockly helpers that the generated scene logic calls: comparison, arithmetic,
// text, lists, casts, the value lists of the logic editor, and the logger of running blocks. Not Varwin's code.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Varwin
{
	public static class VCompare
	{
		public static bool Greater(object a, object b) => Number(a) > Number(b);

		public static bool Less(object a, object b) => Number(a) < Number(b);

		public static bool GreaterOrEquals(object a, object b) => Number(a) >= Number(b);

		public static new bool Equals(object a, object b) => IsNumber(a) && IsNumber(b) ? Number(a) == Number(b) : object.Equals(a, b);

		/// <summary>Whether a condition holds: true, a non-empty text or list, any other object.</summary>
		public static bool NotEmpty(object value)
		{
			switch (value)
			{
				case null:
					return false;
				case bool condition:
					return condition;
				case string text:
					return text.Length > 0;
				case ICollection list:
					return list.Count > 0;
				default:
					return true;
			}
		}

		/// <summary>A missing value is no number (NaN): no comparison with it holds.</summary>
		private static double Number(object value) => value == null ? double.NaN : Convert.ToDouble(value);

		private static bool IsNumber(object value) => value is IConvertible && !(value is string) && !(value is bool);
	}

	public static class VMath
	{
		public static double Sum(object a, object b) => Convert.ToDouble(a) + Convert.ToDouble(b);
	}

	public static class VString
	{
		public static string Concat(params object[] parts) => string.Concat(parts);
	}

	public static class VList
	{
		private static readonly System.Random Random = new System.Random();

		/// <summary>The 0-based index of the item, -1 when the list does not hold it.</summary>
		public static int GetItemIndexOf(IList list, object item) => list.IndexOf(item);

		/// <summary>The n-th item, counted from 1 as Blockly does; removed from the list when asked.</summary>
		public static object GetItem(IList list, int n, bool remove)
		{
			object item = list[n - 1];
			if (remove)
			{
				list.RemoveAt(n - 1);
			}
			return item;
		}

		public static object GetRandomItem(IList list, bool remove) => GetItem(list, Random.Next(list.Count) + 1, remove);
	}

	public static class DynamicCast
	{
		public static Vector3 ConvertToVector3(object x, object y, object z) => new Vector3(ConvertToFloat(x), ConvertToFloat(y), ConvertToFloat(z));

		public static float ConvertToFloat(object value) => Convert.ToSingle(value);
	}

	/// <summary>The values of the logic editor's value lists, by key, such as "Varwin.Types.EduBot.EduBotMover.MovementPace.Run".</summary>
	public static class DynamicValueDictionary
	{
		private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public static IEnumerable<string> Keys => Values.Keys;

		public static void Set(string key, object value) => Values[key] = value;

		public static dynamic Get(string key) => Values.TryGetValue(key, out object value) ? value : null;
	}

	public interface IBlocklyLogger
	{
		void Log(string blockId);
	}

	/// <summary>Keeps which block of each running scope ran last, as the logic editor shows it.</summary>
	public static class BlocklyLogger
	{
		public static readonly Dictionary<string, string> Running = new Dictionary<string, string>();

		public static IBlocklyLogger EnterScope(string scopeId)
		{
			Running[scopeId] = null;
			return new Scope(scopeId);
		}

		public static void ExitScope(IBlocklyLogger logger) => Running.Remove(((Scope)logger).Id);

		private class Scope : IBlocklyLogger
		{
			public readonly string Id;

			public Scope(string id)
			{
				Id = id;
			}

			public void Log(string blockId) => Running[Id] = blockId;
		}
	}
}
