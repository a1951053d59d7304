/*
 * Runs scene 8 by letting scene time pass from its load and then causing events the way a player
 * or the physics would: Grab and Drop through the player wrapper, Use through
 * InteractionBehaviour, and contacts through CollisionDispatcher.OnCollisionStart. Every expected
 * time is counted from the load done for each test, because the start blocks run on a timeline.
 * Objects are found by their scene ids.
 */
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Xunit;

namespace Varwin.Tests
{
	/// <summary>Scene 8, started as the example starts it: its start blocks, the use of object 3 and its collision handlers.</summary>
	public class SceneEightTests
	{
		private readonly SceneLogic logic = SceneHost.Load(8);

		private static Transform Place(int id) => Collection.Get(id).gameObject.transform;

		private static string Speech => ((BuilderWrapper)Collection.Get(88)).TextBubbles.SpeechText;

		[Fact]
		public void StartBlocksGreetPatrolSetThePointerAndLightEachLampWhileItsObjectIsHeld()
		{
			Frames.Run(10);
			Assert.Equal(90, Place(47).eulerAngles.x, 3);
			// Only the output from 10 s to 15.1 s is captured, where the start blocks print their
			// text before EduBot's line.
			string output = Output.Of(() => Frames.Run(5.1f));
			Frames.Run(5);
			// By 20 s, object 47 has turned from x 90 to -90 and moved to a z between 14 and 22.
			Assert.Equal(-90, Place(47).eulerAngles.x, 3);
			Assert.InRange(Place(47).position.z, 14, 22);

			Assert.Contains("Следуй подсказкам и у тебя обязательно всё получится", output);
			Assert.True(output.IndexOf("Следуй подсказкам") < output.IndexOf("EduBot says: Удачи!"));
			PlayerWrapper player = Collection.Get(2);
			Assert.Equal(5, player.PointerSettings_0_PointerLenght);
			// Each pair is the held object and its lamp: grabbing lights the lamp to 8, dropping
			// sets it to 0, and the 0.1 s steps let the handlers run.
			foreach ((int held, int lamp) in new[] { (25, 73), (19, 71), (23, 69), (15, 63), (31, 87), (21, 65) })
			{
				player.Grab(Collection.Get(held));
				Frames.Run(0.1f);
				Assert.Equal(8, Collection.Get(lamp).GetBehaviour<LightBehaviour>().Intensity);
				player.Drop(Collection.Get(held));
				Frames.Run(0.1f);
				Assert.Equal(0, Collection.Get(lamp).GetBehaviour<LightBehaviour>().Intensity);
			}
		}

		[Fact]
		public void UsingObjectThreeRunsItsSquareFourTimesThenTheBoardAndEduBotPraise()
		{
			dynamic board = Collection.Get(28);
			// Object 3 is used only at 16 s, after the start blocks. At 26 s it is still turning
			// and the board is empty; by 31 s the board and EduBot praise it and it has stopped.
			Frames.Run(16);
			Collection.Get(3).GetBehaviour<InteractionBehaviour>().Use("right hand");
			Frames.Run(10);
			Assert.NotEqual(0, Place(3).eulerAngles.z);
			Assert.Null(board.Text);

			Frames.Run(5);
			Assert.Equal("Отлично! Всё верно!", board.Text);
			Assert.Equal("Супер!", Speech);
			Expect.At(new Vector3(12.5f, 1, 25.6f), Place(3).position);
			float spin = Place(3).eulerAngles.z;
			Frames.Run(1);
			Assert.Equal(spin, Place(3).eulerAngles.z);
		}

		[Fact]
		public void ScrewIsSetInItsSocketAndDrivenInAndTheCraneAndPlatformRun()
		{
			Frames.Run(0.1f);
			// When object 21 touches 75, it becomes kinematic and is set to a fixed point and
			// rotation within 4 s.
			CollisionDispatcher.OnCollisionStart(Collection.Get(21), Collection.Get(75));
			Frames.Run(4);
			Assert.Equal(PhysicsBehaviour.Kinematic.Enabled, Collection.Get(21).GetBehaviour<PhysicsBehaviour>().KinematicSetter);
			Assert.Equal(new Vector3(11.2f, 1, 26.1f), Place(21).position);
			Assert.Equal(new Vector3(0, 180, 0), Place(21).eulerAngles);

			// When object 3 touches 21, object 21 starts turning, ends at object 38's position
			// within 6 s, and then stops.
			CollisionDispatcher.OnCollisionStart(Collection.Get(3), Collection.Get(21));
			Frames.Run(1);
			Assert.NotEqual(0, Place(21).eulerAngles.z);
			Frames.Run(5);
			Assert.Equal(Place(38).position, Place(21).position);
			float spin = Place(21).eulerAngles.z;
			Frames.Run(1);
			Assert.Equal(spin, Place(21).eulerAngles.z);

			CollisionDispatcher.OnCollisionStart(Collection.Get(31), Collection.Get(85));
			Frames.Run(5);
			Assert.Equal(new Vector3(11.858f, 0.777971f, 26.22906f), Place(31).position);
			// When 15 touches 83, a longer run starts: object 31 has no rotation at 20 s, and by
			// 50 s it is turned to (270,270,0) and set at 36, with 15 at 32.
			CollisionDispatcher.OnCollisionStart(Collection.Get(15), Collection.Get(83));
			Frames.Run(20);
			Assert.Equal(new Vector3(0, 0, 0), Place(31).eulerAngles);
			Frames.Run(30);
			Assert.Equal(new Vector3(270, 270, 0), Place(31).eulerAngles);
			Assert.Equal(Place(32).position, Place(15).position);
			Assert.Equal(Place(36).position, Place(31).position);
		}
	}
}
