// Stand-in for Unity's player loop: frames of a fixed step of scene time, and the coroutines that run in them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Frames
	{
		/// <summary>Seconds of scene time a frame.</summary>
		public const float Step = 0.02f;

		private static readonly List<Coroutine> Running = new List<Coroutine>();
		private static int frame;
		private static bool stopped;

		/// <summary>Lets that many seconds of scene time pass, a frame at a time.</summary>
		public static void Run(float seconds)
		{
			for (int frames = (int)Math.Round(seconds / Step); frames > 0 && !stopped; frames--)
			{
				frame++;
				Time.time = frame * Step;
				foreach (Coroutine coroutine in Running.ToArray())
				{
					if (!coroutine.Done && coroutine.Ready)
					{
						coroutine.Advance();
					}
				}
				Running.RemoveAll(coroutine => coroutine.Done);
			}
		}

		/// <summary>Starts a coroutine: it runs to its first yield at once.</summary>
		internal static Coroutine Start(IEnumerator routine)
		{
			var coroutine = new Coroutine(routine);
			if (stopped)
			{
				coroutine.Done = true;
				return coroutine;
			}
			Running.Add(coroutine);
			coroutine.Advance();
			return coroutine;
		}

		/// <summary>Ends every coroutine: the scene has stopped.</summary>
		internal static void Stop()
		{
			foreach (Coroutine coroutine in Running)
			{
				coroutine.Done = true;
			}
			Running.Clear();
			stopped = true;
		}

		internal static void Reset()
		{
			Running.Clear();
			frame = 0;
			Time.time = 0;
			stopped = false;
		}
	}
}
