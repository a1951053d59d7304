/*
 * Tests the host itself: that scene 9 runs its start logic from its file, that
 * WaitForSecondsRealtime is measured in simulated scene time, and that Scene.Load ends the running
 * scene's coroutines. Each test loads its own scene, and the assembly runs tests one at a time.
 */
using System;
using System.Collections;
using UnityEngine;
using Xunit;

namespace Varwin.Tests
{
	public class HostTests
	{
		private static readonly string NewLine = Environment.NewLine;

		[Fact]
		public void SceneNineStartsFromItsFileAndItsBoardCountsDown()
		{
			SceneHost.Load(9);
			dynamic board = Collection.Get(27);

			Frames.Run(0.1f);
			// The board reads 100 after 0.1 s and 97 three seconds later, so it counts down one
			// per second.
			Assert.Equal($"Осталось  времени:{NewLine}100", board.Text);
			Frames.Run(3);
			Assert.Equal($"Осталось  времени:{NewLine}97", board.Text);
		}

		[Fact]
		public void CoroutineWaitingOnWaitForSecondsRealtimeResumesAfterThatMuchSceneTimeAndNotBefore()
		{
			SceneLogic logic = SceneHost.Load(8);
			float resumed = -1;
			IEnumerator Wait()
			{
				yield return new WaitForSecondsRealtime(2);
				resumed = Time.time;
			}

			logic.StartCoroutine(Wait());
			Frames.Run(1.98f);
			Assert.Equal(-1, resumed);
			Frames.Run(0.02f);
			// After 1.98 s the coroutine still waits, and it resumes at Time.time 2, so scene time
			// counts from the load.
			Assert.Equal(2, resumed, 3);
		}

		[Fact]
		public void SceneLoadEndsTheSceneCoroutines()
		{
			SceneHost.Load(9);
			dynamic board = Collection.Get(27);
			Frames.Run(1.5f);

			string output = Output.Of(() => Scene.Load("922073af-8133-4b3f-9dd9-a1f3b7e4938e"));
			string text = board.Text;
			Frames.Run(3);

			Assert.Contains("Scene 922073af-8133-4b3f-9dd9-a1f3b7e4938e loads", output);
			// The text taken just after the load shows 99; three more seconds leave it unchanged,
			// so the countdown stopped.
			Assert.Equal($"Осталось  времени:{NewLine}99", text);
			Assert.Equal(text, board.Text);
		}
	}
}
