// Stand-in for Varwin's EduBot character components (Varwin.Types.EduBot), which the Builder's wrapper binds by name and
// hands its actions on to: each keeps the state its actions change. The animation clips are blank placeholders.
// Written from the wrapper's calls; not Varwin's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Varwin.Types.EduBot
{
	public class EduBotTextBubbles : MonoBehaviour
	{
		public string SpeechText { get; private set; }
		public string ThinkText { get; private set; }

		public void ShowSpeechBubble(string text)
		{
			SpeechText = text;
			Debug.Log($"{gameObject.name} says: {text}");
		}

		public void ShowThinkBubble(string text)
		{
			ThinkText = text;
			Debug.Log($"{gameObject.name} thinks: {text}");
		}

		public void HideSpeechBubble()
		{
			SpeechText = null;
			Debug.Log($"{gameObject.name} hides the speech bubble");
		}

		public void HideThinkBubble()
		{
			ThinkText = null;
			Debug.Log($"{gameObject.name} hides the think bubble");
		}

		public override string ToString() => $"speech bubble: {SpeechText ?? "hidden"}; think bubble: {ThinkText ?? "hidden"}";
	}

	public class EduBotMover : MonoBehaviour
	{
		public enum MovementPace
		{
			Walk,
			Run
		}

		public enum MovementDirection
		{
			Forward,
			Backward,
			Left,
			Right
		}

		public enum RotationDirection
		{
			Clockwise,
			Counterclockwise
		}

		/// <summary>How far each direction turns from where the bot faces, in degrees.</summary>
		private static readonly float[] Turn = { 0, 180, -90, 90 };

		/// <summary>The movement that runs; a new movement or StopMovement ends it.</summary>
		private int movement;

		/// <summary>Starts moving that way; the movement goes on until stopped.</summary>
		public IEnumerator MoveInfiniteAction(MovementDirection direction, MovementPace pace)
		{
			StartCoroutine(Move(direction, pace, float.PositiveInfinity));
			yield break;
		}

		public IEnumerator MoveForMetersAction(MovementDirection direction, MovementPace pace, float distance) => Move(direction, pace, distance);

		public IEnumerator MoveToObjectAction(MovementPace pace, Wrapper wrapper) => Walk(pace, new[] { wrapper });

		/// <summary>Goes through each point in turn: an object or a position.</summary>
		public IEnumerator MoveAlongPathAction(MovementPace pace, IEnumerable points) => Walk(pace, points);

		/// <summary>Turns that many degrees in that many seconds; clockwise seen from above.</summary>
		public IEnumerator RotateForDegreesAction(float angle, RotationDirection direction, float time)
		{
			int id = ++movement;
			float sign = direction == RotationDirection.Clockwise ? 1 : -1;
			for (float turned = 0; turned < angle && id == movement; )
			{
				float step = Math.Min(angle * Frames.Step / time, angle - turned);
				Vector3 angles = transform.eulerAngles;
				angles.y += sign * step;
				transform.eulerAngles = angles;
				turned += step;
				yield return null;
			}
		}

		public void StopMovement() => movement++;

		private static float Speed(MovementPace pace) => pace == MovementPace.Run ? 4f : 1.5f;

		private IEnumerator Move(MovementDirection direction, MovementPace pace, float distance)
		{
			int id = ++movement;
			double yaw = (transform.eulerAngles.y + Turn[(int)direction]) * Math.PI / 180;
			var way = new Vector3((float)Math.Sin(yaw), 0, (float)Math.Cos(yaw));
			for (float left = distance; left > 0 && id == movement; )
			{
				float step = Math.Min(Speed(pace) * Frames.Step, left);
				transform.position += way * step;
				left -= step;
				yield return null;
			}
		}

		private IEnumerator Walk(MovementPace pace, IEnumerable points)
		{
			int id = ++movement;
			foreach (object point in points)
			{
				Vector3 goal = point is Wrapper wrapper ? wrapper.gameObject.transform.position : (Vector3)point;
				goal.y = transform.position.y;
				Vector3 way = goal - transform.position, angles = transform.eulerAngles;
				angles.y = (float)(Math.Atan2(way.x, way.z) * 180 / Math.PI);
				transform.eulerAngles = angles;
				while (transform.position != goal)
				{
					if (id != movement)
					{
						yield break;
					}
					transform.position = Vector3.MoveTowards(transform.position, goal, Speed(pace) * Frames.Step);
					yield return null;
				}
			}
		}
	}

	public class EduBotAnimationController : MonoBehaviour
	{
		public enum BaseAnimations
		{
			Idle,
			Walk,
			Run,
			Lay,
			GetUp,
			Sit,
			StandUp
		}

		/// <summary>Each base animation's clip: a blank placeholder of one second.</summary>
		private readonly AnimationClip clip = new AnimationClip("Base animation", 1f);
		private int playing;

		public BaseAnimations Playing { get; private set; }

		/// <summary>Plays the animation once, then returns to idle; or plays it repeatedly until stopped.</summary>
		public IEnumerator PlayAnimation(BaseAnimations animation, EduBotCustomRuntimeAnimationController.PlayOptions options)
		{
			int id = ++playing;
			Playing = animation;
			if (options == EduBotCustomRuntimeAnimationController.PlayOptions.Repeatedly)
			{
				yield break;
			}
			yield return new WaitForSecondsRealtime(clip.length);
			if (id == playing)
			{
				Playing = BaseAnimations.Idle;
			}
		}

		public IEnumerator StopAnimation()
		{
			playing++;
			Playing = BaseAnimations.Idle;
			yield break;
		}

		public override string ToString() => $"animation {Playing}";
	}

	public class EduBotCustomRuntimeAnimationController : MonoBehaviour
	{
		public enum PlayOptions
		{
			Once,
			Repeatedly
		}

		/// <summary>The custom clips, by index: blank placeholders with a length each.</summary>
		public readonly List<AnimationClip> Clips = new List<AnimationClip>
		{
			new AnimationClip("Custom animation 0", 1.5f),
			new AnimationClip("Custom animation 1", 2f),
			new AnimationClip("Custom animation 2", 3f)
		};

		private int playing;

		public AnimationClip Playing { get; private set; }

		/// <summary>Vertical offset of the body while a custom animation plays.</summary>
		public float AnimationOffset { get; set; }

		public IEnumerator PlayCustomAnimation(int clipId, PlayOptions options)
		{
			AnimationClip clip = Clips[clipId];
			int id = ++playing;
			Playing = clip;
			if (options == PlayOptions.Repeatedly)
			{
				yield break;
			}
			yield return new WaitForSecondsRealtime(clip.length);
			if (id == playing)
			{
				Playing = null;
			}
		}

		public void StopCustomAnimation()
		{
			playing++;
			Playing = null;
		}

		public float GetAnimationLength(int clipId) => Clips[clipId].length;

		public override string ToString() => $"custom animation {Playing?.name ?? "none"}, offset {AnimationOffset}";
	}

	public class EduBotBodyEditor : MonoBehaviour
	{
		public enum BodyPart
		{
			Skin,
			Nails,
			EyeBrown,
			Lips,
			Eyes,
			Hair
		}

		public readonly Dictionary<BodyPart, Color> Colors = new Dictionary<BodyPart, Color>();

		public void SetColorAction(Color color, BodyPart bodyPart) => Colors[bodyPart] = color;
	}

	public class EduBotManBodyEditor : EduBotBodyEditor
	{
		public enum BeardVariants
		{
			None,
			Variant1,
			Variant2,
			Variant3,
			Variant4,
			Variant5,
			Variant6,
			Variant7
		}

		public enum HairVariants
		{
			None,
			Variant1,
			Variant2,
			Variant3,
			Variant4,
			Variant5
		}

		public BeardVariants Beard { get; private set; }
		public HairVariants Hair { get; private set; }
		public Color BreadColor { get; set; }

		public void SetBread(BeardVariants beardVariant) => Beard = beardVariant;

		public void SetHair(HairVariants hairVariant) => Hair = hairVariant;

		public override string ToString() =>
			$"beard {Beard} ({BreadColor}), hair {Hair}{string.Concat(Colors.Select(part => $", {part.Key} {part.Value}"))}";
	}

	public class EduBotHeadWear : MonoBehaviour
	{
		public bool HeadWearIsActive { get; set; } = true;

		public override string ToString() => $"headwear {(HeadWearIsActive ? "on" : "off")}";
	}

	public class EduBotInteraction : MonoBehaviour
	{
		public enum BotHand
		{
			Left,
			Right
		}

		private readonly Dictionary<BotHand, Wrapper> held = new Dictionary<BotHand, Wrapper>();

		public Wrapper Held(BotHand hand) => held.TryGetValue(hand, out Wrapper wrapper) ? wrapper : null;

		/// <summary>The object is held in that hand: it goes where the bot goes.</summary>
		public void ForceGrabObject(Wrapper wrapper, BotHand hand)
		{
			ForceDropObject(hand);
			held[hand] = wrapper;
			wrapper.gameObject.transform.SetParent(transform);
		}

		public void ForceDropObject(BotHand hand)
		{
			if (held.Remove(hand, out Wrapper wrapper))
			{
				wrapper.gameObject.transform.SetParent(null);
			}
		}

		public override string ToString() => $"left hand: {Held(BotHand.Left)?.gameObject.name ?? "empty"}; right hand: {Held(BotHand.Right)?.gameObject.name ?? "empty"}";
	}

	public class EduBotEmotions : MonoBehaviour
	{
		public enum EyeAction
		{
			Open,
			Close
		}

		public enum Eye
		{
			Left,
			Right,
			Both
		}

		public enum Emotion
		{
			Nothing,
			Smile,
			Angry,
			Sad,
			Surprise,
			Fear
		}
	}

	// Components that the wrapper binds but calls nothing on.
	public class EduBotCloth : MonoBehaviour
	{
	}

	public class EduBotHand : MonoBehaviour
	{
	}

	public class BodyPartIndexesStorage : MonoBehaviour
	{
	}

	public class ManHairStorage : MonoBehaviour
	{
	}

	public class ManBreadStorage : MonoBehaviour
	{
	}

	public class ClothIndexesStorage : MonoBehaviour
	{
	}
}

namespace Varwin.Types.EduBot.Networking
{
	public class EduBotNetworkBody : MonoBehaviour
	{
	}

	public class EduBotNetworkEmotions : MonoBehaviour
	{
	}

	public class EduBotNetworkInteraction : MonoBehaviour
	{
	}

	public class EduBotNetworkMover : MonoBehaviour
	{
	}

	public class EduBotNetworkAnimationController : MonoBehaviour
	{
	}

	public class NetworkEduBotHeadWear : MonoBehaviour
	{
	}
}

public class EduBotNetworkCloth : MonoBehaviour
{
}
