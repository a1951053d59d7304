using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scene, its frames and the console are one for the whole process, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Varwin.Tests
{
	internal static class Output
	{
		/// <summary>What the action prints, as the player would see it.</summary>
		public static string Of(Action action)
		{
			// The writer is read after the console is restored, so nothing else is written into it
			// in between.
			var writer = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(writer);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(console);
			}
			return writer.ToString();
		}
	}

	internal static class Expect
	{
		/// <summary>The object stands at that point, but for the rounding of the steps it took there.</summary>
		public static void At(Vector3 expected, Vector3 actual) => Xunit.Assert.True((expected - actual).magnitude < 0.001f, $"expected {expected}, found {actual}");
	}
}
