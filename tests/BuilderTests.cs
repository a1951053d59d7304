/*
 * Drives EduBot 88 of scene 8 through a dynamic object, calling the prefixed action names the
 * logic calls, and reads the results back through the typed BuilderWrapper view of the same
 * object. xUnit creates a new class instance for each test, so each test starts from a freshly
 * loaded scene. Coroutine actions only begin through logic.StartCoroutine and only advance while
 * Frames.Run lets scene time pass, so each assertion sits after a chosen amount of that time.
 * Value-list arguments are passed either as the enum from DynamicValueDictionary or as its name
 * string.
 */
using UnityEngine;
using Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48;
using Varwin.Types.EduBot;
using Xunit;

namespace Varwin.Tests
{
	/// <summary>The Builder's actions, called through its wrapper as the logic calls them, on EduBot 88 of scene 8.</summary>
	public class BuilderTests
	{
		/// <summary>
		/// Runs once per test through the field initializer; the returned SceneLogic hosts every
		/// coroutine started below.
		/// </summary>
		private readonly SceneLogic logic = SceneHost.Load(8);
		/// <summary>
		/// Being dynamic, calls bind by name at run time, so an argument of the wrong type still
		/// compiles and reaches the action, which the last test relies on.
		/// </summary>
		private readonly dynamic bot = Collection.Get(88);

		/// <summary>
		/// The conversion gives typed access to the components that the actions change.
		/// </summary>
		private BuilderWrapper Builder => bot;

		/// <summary>
		/// Read anew on each use, so it shows wherever the last Frames.Run left the bot.
		/// </summary>
		private Vector3 Position => Builder.gameObject.transform.position;

		[Fact]
		public void SpeechShowsAndHidesEachBubble()
		{
			bot.EduBotTextBubbles_0_ShowSpeechBubble("Привет");
			// The two bubbles hold separate texts, so showing the think bubble keeps the speech
			// text.
			bot.EduBotTextBubbles_0_ShowThinkBubble("Хм");
			Assert.Equal("Привет", Builder.TextBubbles.SpeechText);
			Assert.Equal("Хм", Builder.TextBubbles.ThinkText);

			// Hiding sets only that bubble's text to null; the other keeps its text.
			bot.EduBotTextBubbles_0_HideSpeechBubble();
			Assert.Null(Builder.TextBubbles.SpeechText);
			Assert.Equal("Хм", Builder.TextBubbles.ThinkText);
			bot.EduBotTextBubbles_0_HideThinkBubble();
			Assert.Null(Builder.TextBubbles.ThinkText);
		}

		[Fact]
		public void MovementGoesForMetersToObjectsAndTurnsUntilStopped()
		{
			// The last test shows the bot starts at (10,0,24), so 4 m forward at Run pace means +4
			// on z, reached within 1.2 s.
			logic.StartCoroutine(bot.EduBotMover_0_MoveForMetersAction("Forward", DynamicValueDictionary.Get("Varwin.Types.EduBot.EduBotMover.MovementPace.Run"), 4));
			Frames.Run(1.2f);
			Expect.At(new Vector3(10, 0, 28), Position);

			// Walk is slower: x goes from 10 toward 13, is between 11 and 12 after 1.2 s and
			// reaches 13 after 2.2 s.
			logic.StartCoroutine(bot.EduBotMover_0_MoveForMetersAction("Right", "Walk", 3));
			Frames.Run(1.2f);
			Assert.InRange(Position.x, 11, 12);
			Frames.Run(1);
			Assert.Equal(13, Position.x, 3);

			// Within 2 s the bot stops at a fixed point beside object 3, checked exactly rather
			// than with Expect.At.
			logic.StartCoroutine(bot.EduBotMover_0_MoveToObjectAction("Run", Collection.Get(3)));
			Frames.Run(2);
			Assert.Equal(new Vector3(11.85f, 0, 25.6f), Position);

			// The path list is of object because the action takes objects. The first waypoint,
			// (6,0,22), is about 6.9 m away and reached in 1.7 s; the second, 10 m further at
			// (0,0,14), is reached within 3 s more.
			logic.StartCoroutine(bot.EduBotMover_0_MoveAlongPathAction("Run", new System.Collections.Generic.List<object> { Collection.Get(49), Collection.Get(51) }));
			Frames.Run(1.7f);
			Assert.Equal(new Vector3(6, 0, 22), Position);
			Frames.Run(3);
			Assert.Equal(new Vector3(0, 0, 14), Position);

			// The heading is read before the turn, so the check below compares with the real
			// start.
			float yaw = Builder.gameObject.transform.eulerAngles.y;
			// Counterclockwise lowers the yaw by 90 degrees, and the turn is done within 1.1 s.
			logic.StartCoroutine(bot.EduBotMover_0_RotateForDegreesAction(90, "Counterclockwise", 1));
			Frames.Run(1.1f);
			Assert.Equal(yaw - 90, Builder.gameObject.transform.eulerAngles.y, 3);

			logic.StartCoroutine(bot.EduBotMover_0_MoveInfiniteAction("Backward", "Walk"));
			Frames.Run(2);
			// StopMovement is a plain call, not a coroutine, and halts the endless move at once;
			// the extra second then adds nothing.
			bot.EduBotMover_0_StopMovement();
			Vector3 stopped = Position;
			Frames.Run(1);
			Assert.Equal(stopped, Position);
			// Two seconds of backward walking from (0,0,14) cover 3 to 3.1 m, about 1.5 m per
			// second.
			Assert.InRange((stopped - new Vector3(0, 0, 14)).magnitude, 3, 3.1);
		}

		[Fact]
		public void AnimationsPlayOnceOrRepeatedlyUntilStopped()
		{
			logic.StartCoroutine(bot.EduBotAnimationController_0_PlayAnimation("Sit", "Once"));
			// Sit shows before any frame passes, because StartCoroutine runs the action up to its
			// first yield.
			Assert.Equal(EduBotAnimationController.BaseAnimations.Sit, Builder.AnimationController.Playing);
			Frames.Run(1.1f);
			// Once plays a single cycle and then falls back to Idle within 1.1 s.
			Assert.Equal(EduBotAnimationController.BaseAnimations.Idle, Builder.AnimationController.Playing);
			logic.StartCoroutine(bot.EduBotAnimationController_0_PlayAnimation("Run", "Repeatedly"));
			Frames.Run(2);
			Assert.Equal(EduBotAnimationController.BaseAnimations.Run, Builder.AnimationController.Playing);
			// Idle holds right after the call, with no frame run.
			logic.StartCoroutine(bot.EduBotAnimationController_0_StopAnimation());
			Assert.Equal(EduBotAnimationController.BaseAnimations.Idle, Builder.AnimationController.Playing);

			// Clip 1 lasts 2 s, which is why its single play is checked after 2.1 s.
			Assert.Equal(2f, bot.EduBotCustomRuntimeAnimationController_0_GetAnimationLength(1));
			logic.StartCoroutine(bot.EduBotCustomRuntimeAnimationController_0_PlayCustomAnimation(1, "Once"));
			Assert.Same(Builder.CustomAnimationController.Clips[1], Builder.CustomAnimationController.Playing);
			Frames.Run(2.1f);
			// After one pass, a custom clip leaves Playing null rather than falling back to Idle.
			Assert.Null(Builder.CustomAnimationController.Playing);
			logic.StartCoroutine(bot.EduBotCustomRuntimeAnimationController_0_PlayCustomAnimation(0, "Repeatedly"));
			Frames.Run(3);
			Assert.Same(Builder.CustomAnimationController.Clips[0], Builder.CustomAnimationController.Playing);
			// Unlike StopAnimation, this stop is called directly and takes effect without a
			// coroutine.
			bot.EduBotCustomRuntimeAnimationController_0_StopCustomAnimation();
			Assert.Null(Builder.CustomAnimationController.Playing);

			// A double is set and the float 0.3f is read back, so the property converts the value.
			bot.EduBotCustomRuntimeAnimationController_0_AnimationOffset = 0.3;
			Assert.Equal(0.3f, bot.EduBotCustomRuntimeAnimationController_0_AnimationOffset);
		}

		[Fact]
		public void LooksTakeColourBeardHairAndHeadwear()
		{
			// The body part comes as the enum; below, the beard takes a name string while the hair
			// takes the enum.
			bot.EduBotManBodyEditor_0_SetColorAction(new Color(1, 0, 0), DynamicValueDictionary.Get("Varwin.Types.EduBot.EduBotBodyEditor.BodyPart.Skin"));
			bot.EduBotManBodyEditor_0_SetBread("Variant3");
			bot.EduBotManBodyEditor_0_SetHair(DynamicValueDictionary.Get("Varwin.Types.EduBot.EduBotManBodyEditor.HairVariants.Variant5"));
			bot.EduBotManBodyEditor_0_BreadColor = new Color(0.4f, 0.2f, 0.1f);
			// The last test shows headwear starts on, so false is a real change.
			bot.EduBotHeadWear_0_HeadWearIsActive = false;

			Assert.Equal(new Color(1, 0, 0), Builder.BodyEditor.Colors[EduBotBodyEditor.BodyPart.Skin]);
			Assert.Equal(EduBotManBodyEditor.BeardVariants.Variant3, Builder.BodyEditor.Beard);
			Assert.Equal(EduBotManBodyEditor.HairVariants.Variant5, Builder.BodyEditor.Hair);
			Assert.Equal(new Color(0.4f, 0.2f, 0.1f), bot.EduBotManBodyEditor_0_BreadColor);
			Assert.False(bot.EduBotHeadWear_0_HeadWearIsActive);
		}

		[Fact]
		public void HandHoldsAnObjectThatGoesWithTheBotUntilDropped()
		{
			dynamic screw = Collection.Get(25);
			// The grab happens at once, with no player involved and no frame run.
			bot.EduBotInteraction_0_ForceGrabObject(screw, "Left");
			logic.StartCoroutine(bot.EduBotMover_0_MoveForMetersAction("Forward", "Walk", 3));
			Frames.Run(2.1f);
			Assert.Same(screw, Builder.Interaction.Held(EduBotInteraction.BotHand.Left));
			// The held object moves with the bot and ends the walk at z 26.
			Assert.Equal(26, screw.gameObject.transform.position.z, 3);

			bot.EduBotInteraction_0_ForceDropObject("Left");
			logic.StartCoroutine(bot.EduBotMover_0_MoveForMetersAction("Forward", "Walk", 3));
			Frames.Run(2.1f);
			Assert.Null(Builder.Interaction.Held(EduBotInteraction.BotHand.Left));
			// After the drop, a second 3 m walk leaves its z at 26, so it no longer follows the
			// bot.
			Assert.Equal(26, screw.gameObject.transform.position.z, 3);
		}

		[Fact]
		public void RejectedValueLogsTheActionsErrorAndChangesNothing()
		{
			// The rejections are read from console output, which Output.Of captures.
			string output = Output.Of(() =>
			{
				// The four calls give a direction the action rejects, a string where the distance
				// goes, a beard variant it rejects and a string for a bool property.
				logic.StartCoroutine(bot.EduBotMover_0_MoveForMetersAction("Sideways", "Walk", 3));
				logic.StartCoroutine(bot.EduBotMover_0_MoveForMetersAction("Forward", "Walk", "far"));
				bot.EduBotManBodyEditor_0_SetBread("Variant9");
				bot.EduBotHeadWear_0_HeadWearIsActive = "yes";
				Frames.Run(1);
			});

			// Each message names the member, the type and value given and, for an action with
			// several parameters, the argument's position counted from 1.
			Assert.Contains("EduBotMover_0_MoveForMetersAction does not take String \"Sideways\" as argument 1", output);
			Assert.Contains("EduBotMover_0_MoveForMetersAction does not take String \"far\" as argument 3", output);
			Assert.Contains("EduBotManBodyEditor_0_SetBread does not take String \"Variant9\"", output);
			Assert.Contains("EduBotHeadWear_0_HeadWearIsActive does not take String \"yes\"", output);
			// None of the four calls changed anything: the bot is still at its start, with no
			// beard and its headwear on.
			Assert.Equal(new Vector3(10, 0, 24), Position);
			Assert.Equal(EduBotManBodyEditor.BeardVariants.None, Builder.BodyEditor.Beard);
			// GetComponent reaches the headwear component on the body editor's own GameObject.
			Assert.True(Builder.BodyEditor.GetComponent<EduBotHeadWear>().HeadWearIsActive);
		}
	}
}
