/*
 * Exposes four character actions to the Varwin logic editor and forwards each of them to the
 * TextBubbles member. Two actions show a speech or think bubble with a given text, and two hide
 * those bubbles. The show actions take a dynamic argument and validate and convert it to a string.
 * If that fails, they log an error and return without touching the bubbles. Every forwarded call
 * runs inside DebugUtils.ExecuteActionWithTryCatch together with the object's game object.
 */
using System;
using System.Runtime;
using Varwin;
using Varwin.Types.EduBot;
using Varwin.Public;
using TMPro;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
	public partial class BuilderWrapper : Wrapper
	{
		/// <summary>
		/// The ActionGroup name pairs this action with the think action below. The LogicGroup and
		/// Action attributes carry the English label plus a few translated entries at fixed
		/// argument positions, with null in every other position.
		/// </summary>
		[ActionGroup("Show Bubble")]
		[LogicGroup("Character actions", null, null, null, null, null, null, "角色 动作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 동작", null, null, null, null, null, null, "Действия персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("say", null, null, null, null, null, null, "说", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "말하기", null, null, null, null, null, null, "сказать", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotTextBubbles_0_ShowSpeechBubble([SourceTypeContainer(typeof(System.String))] dynamic @text)
		{
			dynamic __converted_text;
			// ValidateAndConvert reports success through its return value and hands the converted
			// value out through __converted_text, which stays dynamic until the cast below.
			if (! Validation.ValidateAndConvert(@text, typeof(System.String), out __converted_text))
			{ 
				// Returning here means an invalid value never reaches TextBubbles, so an existing
				// bubble is left as it was.
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, @text, "EduBotTextBubbles_0_ShowSpeechBubble", 0));
				return;
			}
		
			// The cast to string relies on ValidateAndConvert having produced a value of the
			// String target type requested above.
			DebugUtils.ExecuteActionWithTryCatch(() => TextBubbles.ShowSpeechBubble((System.String)__converted_text), VarwinObjectDescriptor.gameObject);
		}
		[ActionGroup("Show Bubble")]
		[LogicGroup("Character actions", null, null, null, null, null, null, "角色 动作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 동작", null, null, null, null, null, null, "Действия персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("think", null, null, null, null, null, null, "想想", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "생각", null, null, null, null, null, null, "подумать", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotTextBubbles_0_ShowThinkBubble([SourceTypeContainer(typeof(System.String))] dynamic @text)
		{
			dynamic __converted_text;
			if (! Validation.ValidateAndConvert(@text, typeof(System.String), out __converted_text))
			{ 
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, @text, "EduBotTextBubbles_0_ShowThinkBubble", 0));
				return;
			}
		
			// Follows the same path as the speech action and differs only in calling
			// ShowThinkBubble.
			DebugUtils.ExecuteActionWithTryCatch(() => TextBubbles.ShowThinkBubble((System.String)__converted_text), VarwinObjectDescriptor.gameObject);
		}
		[ActionGroup("Hide Bubble")]
		[LogicGroup("Character actions", null, null, null, null, null, null, "角色 动作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 동작", null, null, null, null, null, null, "Действия персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("hide speech bubble", null, null, null, null, null, null, "隐藏 语音 泡泡", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "말풍선 숨기기", null, null, null, null, null, null, "скрыть диалоговое окно", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotTextBubbles_0_HideSpeechBubble()
		{
		
			// The hide actions take no argument, so nothing is validated before the call is
			// forwarded.
			DebugUtils.ExecuteActionWithTryCatch(() => TextBubbles.HideSpeechBubble(), VarwinObjectDescriptor.gameObject);
		}
		[ActionGroup("Hide Bubble")]
		[LogicGroup("Character actions", null, null, null, null, null, null, "角色 动作", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 동작", null, null, null, null, null, null, "Действия персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("hide think bubble", null, null, null, null, null, null, "隐藏 思考 泡沫", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "말풍선 숨기기", null, null, null, null, null, null, "скрыть облако мыслей", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotTextBubbles_0_HideThinkBubble()
		{
		
			// Hides only the think bubble; the speech bubble has its own hide action above.
			DebugUtils.ExecuteActionWithTryCatch(() => TextBubbles.HideThinkBubble(), VarwinObjectDescriptor.gameObject);
		}
	}
}
