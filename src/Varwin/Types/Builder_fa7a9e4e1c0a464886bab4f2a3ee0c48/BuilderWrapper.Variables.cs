/*
 * Exposes three settings of the components held in BodyEditor, HeadWear and
 * CustomAnimationController as object-typed properties, which the Varwin attributes label with
 * localized names and groups. Each getter reads the component field through
 * DebugUtils.ExecuteFunctionWithTryCatch, passing the descriptor's gameObject. Each setter first
 * runs Validation.ValidateAndConvert against the type named in SourceTypeContainer. On failure it
 * logs an error and returns without touching the component. Otherwise it casts the converted value
 * and assigns it inside DebugUtils.ExecuteActionWithTryCatch. The three properties share no state
 * beyond those component references.
 */
using System;
using System.Linq;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Models.Data;
using Varwin.Public;
using Varwin.PlatformAdapter;
using Varwin.WWW;
using Object = UnityEngine.Object;
using Action = System.Action;
using Varwin.Types.EduBot;
namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    public partial class BuilderWrapper : Wrapper
    {
        /// <summary>
        /// Unlike AnimationOffset below, this property and the headwear one carry
        /// IgnoreLogicEditorGetter, so they keep a getter in code but are marked differently for
        /// the logic editor.
        /// </summary>
        [Varwin.IgnoreLogicEditorGetter]
        [Varwin.LogicGroup("Character settings", null, null, null, null, null, null, "字符 设置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 설정", null, null, null, null, null, null, "Настройки персонажа", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.Variable("Beard color", null, null, null, null, null, null, "胡子 颜色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "수염색", null, null, null, null, null, null, "Цвет бороды", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.SourceTypeContainer(typeof(UnityEngine.Color))]
        public object EduBotManBodyEditor_0_BreadColor
        {
            get
            {
                // Returns whatever ExecuteFunctionWithTryCatch yields for this lambda. The Color
                // is boxed into object because the property type is object.
                return DebugUtils.ExecuteFunctionWithTryCatch(
                    () => 
                    {
                        return BodyEditor.BreadColor;

                    },
                    VarwinObjectDescriptor.gameObject
                );
            }
            set
            {
                // Holds the result of ValidateAndConvert. It is only read after that call reports
                // success.
                object __converted_value;
                // The typeof here and the cast on the assignment line must name the same type.
                // Unboxing a boxed value requires the exact type, so changing one without the
                // other makes the cast throw.
                if (!Validation.ValidateAndConvert(value, typeof(UnityEngine.Color), out __converted_value))
                {
                    // The property name is passed as a string literal, so it must be updated by
                    // hand if the property is renamed.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "EduBotManBodyEditor_0_BreadColor"));
                    // An invalid value leaves the current BreadColor unchanged. For example, a
                    // value that does not convert to Color is only logged.
                    return;
                }

                // The assignment runs inside a lambda so that ExecuteActionWithTryCatch wraps the
                // component write together with the gameObject context.
                DebugUtils.ExecuteActionWithTryCatch(()=>BodyEditor.BreadColor = (UnityEngine.Color)__converted_value, VarwinObjectDescriptor.gameObject);
            }
        }

        [Varwin.IgnoreLogicEditorGetter]
        [Varwin.LogicGroup("Character settings", null, null, null, null, null, null, "字符 设置", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 설정", null, null, null, null, null, null, "Настройки персонажа", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.Variable("headwear is active", null, null, null, null, null, null, "头饰 is 活动", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "모자 활성화", null, null, null, null, null, null, "головной убор активен", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.SourceTypeContainer(typeof(System.Boolean))]
        public object EduBotHeadWear_0_HeadWearIsActive
        {
            get
            {
                // Reads HeadWearIsActive through the same wrapper as the other getters, returning
                // a boxed bool.
                return DebugUtils.ExecuteFunctionWithTryCatch(
                    () => 
                    {
                        return HeadWear.HeadWearIsActive;

                    },
                    VarwinObjectDescriptor.gameObject
                );
            }
            set
            {
                object __converted_value;
                // Converts the incoming object to Boolean. On failure nothing is written and only
                // the error is logged.
                if (!Validation.ValidateAndConvert(value, typeof(System.Boolean), out __converted_value))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "EduBotHeadWear_0_HeadWearIsActive"));
                    return;
                }

                // The cast to System.Boolean relies on the conversion above having produced
                // exactly that type.
                DebugUtils.ExecuteActionWithTryCatch(()=>HeadWear.HeadWearIsActive = (System.Boolean)__converted_value, VarwinObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// The attributes on this property include a LogicTooltip and no LogicGroup or
        /// IgnoreLogicEditorGetter, unlike the two properties above.
        /// </summary>
        [Varwin.Variable("Animation Offset", null, null, null, null, null, null, "動畫偏移", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션 꺼짐", null, null, null, null, null, null, "Смещение анимации", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.SourceTypeContainer(typeof(System.Single))]
        [Varwin.LogicTooltip("Vertical body offset during custom animation is playing", null, null, null, null, null, null, "垂直 身体 偏移 期间 自定义 动画 是 播放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "사용자 정의 애니메이션이 재생되는 동안 수직 본체 오프셋", null, null, null, null, null, null, "Смещение тела по вертикали во время проигрывания сторонней анимации.", null, null, null, null, null, null, null, null, null, null, null)]
        public object EduBotCustomRuntimeAnimationController_0_AnimationOffset
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(
                    () => 
                    {
                        // Returns the Single offset stored on CustomAnimationController, boxed as
                        // object.
                        return CustomAnimationController.AnimationOffset;

                    },
                    VarwinObjectDescriptor.gameObject
                );
            }
            set
            {
                object __converted_value;
                // Converts to System.Single, matching the float cast in the assignment below. The
                // two must change together.
                if (!Validation.ValidateAndConvert(value, typeof(System.Single), out __converted_value))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "EduBotCustomRuntimeAnimationController_0_AnimationOffset"));
                    return;
                }

                // Stores the converted offset on CustomAnimationController. The write only happens
                // when validation above succeeded.
                DebugUtils.ExecuteActionWithTryCatch(()=>CustomAnimationController.AnimationOffset = (System.Single)__converted_value, VarwinObjectDescriptor.gameObject);
            }
        }
    }
}
