/*
 * Drives scene 9's quiz: EduBot 6 asks for tools by name in its speech bubble, the test answers by
 * bringing the named tool to object 14 through CollisionDispatcher, and the countdown board and
 * button 29 handle the ending. NextQuestion turns the last line of a request into a tool id
 * through the order of Tools, so that array must stay in step with ids 9 to 12. Each test starts
 * from scene 9 loaded anew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Xunit;

namespace Varwin.Tests
{
	/// <summary>Scene 9, started as the example starts it: the tool quiz, the timer and the button.</summary>
	public class SceneNineTests
	{
		/// <summary>The tools EduBot asks for: objects 9, 10, 11 and 12 in this order.</summary>
		private static readonly string[] Tools = { "Отвёртка", "Молоток", "Пила", "Шуруповерт" };

		private readonly SceneLogic logic = SceneHost.Load(9);

		/// <summary>
		/// The empty fallback lets StartsWith work while no speech text is shown.
		/// </summary>
		private static string Speech => ((BuilderWrapper)Collection.Get(6)).TextBubbles.SpeechText ?? "";

		private static PlayerWrapper Player => Collection.Get(2);

		private static Vector3 Position(int id) => Collection.Get(id).gameObject.transform.position;

		/// <summary>Lets scene time pass until EduBot asks for a tool; the id of the tool asked for.</summary>
		private static int NextQuestion()
		{
			// Polls in 0.1 s steps, at most 500 of them, which is 50 s of scene time.
			for (int step = 0; step < 500 && !Speech.StartsWith("Подай мне"); step++)
			{
				Frames.Run(0.1f);
			}
			// The tool's name is the request's last line. For example, the third entry, at index
			// 2, gives id 11; a name not in Tools gives -1 and so 8.
			return 9 + Array.IndexOf(Tools, Speech.Split(Environment.NewLine).Last());
		}

		[Fact]
		public void QuizIsWonWithFourRightToolsAndTheNextSceneLoads()
		{
			// The object each tool is moved to after a right answer.
			var places = new Dictionary<int, int> { [9] = 22, [10] = 24, [11] = 18, [12] = 26 };
			var answered = new List<int>();
			string output = Output.Of(() =>
			{
				for (int question = 0; question < 4; question++)
				{
					int tool = NextQuestion();
					// Each question asks for a tool not yet answered.
					Assert.DoesNotContain(tool, answered);
					Assert.StartsWith("Подай мне", Speech);
					Player.Grab(Collection.Get(tool));
					CollisionDispatcher.OnCollisionStart(Collection.Get(tool), Collection.Get(14));
					Frames.Run(0.1f);
					// Within 0.1 s of the contact, the tool is taken from the player's hand and
					// the request is gone; 5 s later it stands at its place.
					Assert.False(Collection.Get(tool).GetBehaviour<InteractionBehaviour>().IsGrabbed());
					Assert.False(Speech.StartsWith("Подай мне"));
					Frames.Run(5);
					Assert.Equal(Position(places[tool]), Position(tool));
					answered.Add(tool);
				}
				// Gives EduBot's closing line and the next scene load time to happen after the
				// fourth answer.
				Frames.Run(5);
			});

			Assert.Contains("EduBot says: Ура! Можем заходить", output);
			Assert.Contains("Scene 922073af-8133-4b3f-9dd9-a1f3b7e4938e loads", output);
		}

		[Fact]
		public void WrongToolIsAnsweredAndPutBack()
		{
			var replies = new Dictionary<int, string> { [9] = "Нет, не то", [10] = "Нет", [11] = "Нет, мне нужен другой инструмент", [12] = "Это не то, что нужно" };
			int asked = NextQuestion();
			// Takes the next id, wrapping 12 to 9, so the tool is always one not asked for.
			int wrong = asked == 12 ? 9 : asked + 1;
			Vector3 start = Position(wrong);
			Collection.Get(wrong).GetBehaviour<MotionBehaviour>().SetPosition(Position(14));

			// The reply and the return to the start point happen during the call, with no frame
			// run; the reply still shows 5 s later.
			CollisionDispatcher.OnCollisionStart(Collection.Get(wrong), Collection.Get(14));

			Assert.Equal(replies[wrong], Speech);
			Assert.Equal(start, Position(wrong));
			Frames.Run(5);
			Assert.Equal(replies[wrong], Speech);
		}

		[Fact]
		public void WhenTimeRunsOutThePlayerStopsIsTeleportedAndTheButtonComes()
		{
			dynamic board = Collection.Get(27);
			// At 99.9 s one second is left; at 100.1 s the board shows its end message, WASD
			// movement is prohibited, the player is moved to object 1 and button 29 appears at a
			// fixed point.
			Frames.Run(99.9f);
			Assert.Equal($"Осталось  времени:{Environment.NewLine}1", board.Text);

			Frames.Run(0.2f);
			Assert.Equal("К сожалению время вышло", board.Text);
			Assert.Equal(Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited, Player.IsWasdMovementAllowed);
			Assert.Equal(Position(1), Position(2));
			Expect.At(new Vector3(7.607088f, 1.3f, -16.61065f), Position(29));
		}

		[Fact]
		public void UsingTheButtonLoadsItsScene()
		{
			// Lets the start logic run before the button is used.
			Frames.Run(0.1f);
			string output = Output.Of(() =>
			{
				Collection.Get(29).GetBehaviour<InteractionBehaviour>().Use("right hand");
				Frames.Run(0.1f);
			});

			Assert.Contains("Scene 03597546-5515-497b-8259-7000e04eb648 loads", output);
		}
	}
}
