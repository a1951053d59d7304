/*
 * Exposes two character appearance actions that each take an untyped value from the logic layer,
 * convert it to the matching body-editor enum, and pass it to BodyEditor. Both methods follow the
 * same path: they validate and convert the value, then call the editor through
 * DebugUtils.ExecuteActionWithTryCatch together with this object's game object. If conversion
 * fails, they log an error instead.
 */
using UnityEngine;
using Varwin.Public;
using Varwin.Types.EduBot;


namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    public partial class BuilderWrapper : Wrapper
	{
		#region EduBot

		/// <summary>
		/// The UseValueList and SourceTypeContainer attributes on the parameter tie the dynamic
		/// input to the BeardVariants enum, so the value list offered for this action comes from
		/// that type.
		/// </summary>
		[LogicGroup("Character settings", null, null, null, null, null, null, "字符 设置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 설정", null, null, null, null, null, null, "Настройки персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("set beard", null, null, null, null, null, null, "设置 胡子", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "수염 설정", null, null, null, null, null, null, "задать бороду и усы", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotManBodyEditor_0_SetBread([UseValueList(nameof(EduBotManBodyEditor.BeardVariants))] [SourceTypeContainer(typeof(EduBotManBodyEditor.BeardVariants))] dynamic beardVariant)
		{
			// The enum cast in the lambda depends on this check, so a value that cannot be
			// converted to BeardVariants never reaches BodyEditor.
			if (Validation.ValidateAndConvert(beardVariant, typeof(EduBotManBodyEditor.BeardVariants), out dynamic convertedBeardVariant))
			{
				DebugUtils.ExecuteActionWithTryCatch(() => BodyEditor.SetBread((EduBotManBodyEditor.BeardVariants) convertedBeardVariant), VarwinObjectDescriptor.gameObject);
			}
			else
			{
				// When conversion fails, the body is left unchanged and an error is logged, built
				// from the original unconverted value and this method's name.
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, beardVariant, nameof(EduBotManBodyEditor_0_SetBread), 0));
			}
		}

		[LogicGroup("Character settings", null, null, null, null, null, null, "字符 设置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 설정", null, null, null, null, null, null, "Настройки персонажа", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("set hair", null, null, null, null, null, null, "套装 头发", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "머리카락 설정", null, null, null, null, null, null, "задать прическу", null, null, null, null, null, null, null, null, null, null, null)]
		public void EduBotManBodyEditor_0_SetHair([UseValueList(nameof(EduBotManBodyEditor.HairVariants))] [SourceTypeContainer(typeof(EduBotManBodyEditor.HairVariants))] dynamic hairVariant)
		{
			// This uses the same validate-then-cast order as the beard action, checked against
			// HairVariants instead.
			if (Validation.ValidateAndConvert(hairVariant, typeof(EduBotManBodyEditor.HairVariants), out dynamic convertedHairVariant))
			{
				DebugUtils.ExecuteActionWithTryCatch(() => BodyEditor.SetHair((EduBotManBodyEditor.HairVariants) convertedHairVariant), VarwinObjectDescriptor.gameObject);
			}
			else
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, hairVariant, nameof(EduBotManBodyEditor_0_SetHair), 0));
			}
		}

		#endregion
		
	}	
}
