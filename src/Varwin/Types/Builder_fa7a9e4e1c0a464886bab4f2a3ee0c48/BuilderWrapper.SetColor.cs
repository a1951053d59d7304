/*
 * Exposes a logic-block action that sets a colour on one body part of the character through
 * BodyEditor. Each argument arrives as an untyped object and is validated and converted in turn.
 * The first failure logs an error that gives the argument's index, then returns before BodyEditor
 * is reached. The actual call is passed as a lambda to DebugUtils.ExecuteActionWithTryCatch,
 * together with the descriptor's game object.
 */
using System;
using Varwin;
using Varwin.Public;
using Varwin.WWW;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SocialPlatforms;
using UnityEngine.XR;
using IngameDebugConsole;
using Varwin.Data;
using TMPro;
using Varwin.XR;
using Random = UnityEngine.Random;
using Varwin.PlatformAdapter;
using Event = UnityEngine.Event;
using File = System.IO.File;

namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
public partial class BuilderWrapper : Wrapper
{
/// <summary>
/// Задать цвет
/// </summary>
/// <param name="bodyPart">Часть тела</param>
/// <param name="color">Цвет</param>
		[Action("set color", null, null, null, null, null, null, "设置 颜色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "색 설정", null, null, null, null, null, null, "задать цвет", null, null, null, null, null, null, null, null, null, null, null)]
		[LogicGroup("Character settings", null, null, null, null, null, null, "字符 设置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 설정", null, null, null, null, null, null, "Настройки персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[ArgsFormat("{%} for {%}", null, null, null, null, null, null, "{%} 對於 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 에 {%}", null, null, null, null, null, null, "{%} для {%}", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotManBodyEditor_0_SetColorAction([SourceTypeContainer(typeof(UnityEngine.Color))]object color, [SourceTypeContainer(typeof(Varwin.Types.EduBot.EduBotBodyEditor.BodyPart)), UseValueList("BodyPart")]object bodyPart)
		{
			// Index 0 in the error matches color's position in the parameter list.
			if (!(Validation.ValidateAndConvert(color, typeof(UnityEngine.Color), out var __converted_color)))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, color, nameof(EduBotManBodyEditor_0_SetColorAction), 0));
				return;
			}
			// This check runs only after color passes, so a call with two bad arguments logs just
			// the color error.
			if (!(Validation.ValidateAndConvert(bodyPart, typeof(Varwin.Types.EduBot.EduBotBodyEditor.BodyPart), out var __converted_bodyPart)))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, bodyPart, nameof(EduBotManBodyEditor_0_SetColorAction), 1));
				return;
			}
			// Casting from object is sound at this point because both conversions succeeded above.
			DebugUtils.ExecuteActionWithTryCatch(() => BodyEditor.SetColorAction((UnityEngine.Color)__converted_color, (Varwin.Types.EduBot.EduBotBodyEditor.BodyPart)__converted_bodyPart), VarwinObjectDescriptor.gameObject);
		}

	
}
}
