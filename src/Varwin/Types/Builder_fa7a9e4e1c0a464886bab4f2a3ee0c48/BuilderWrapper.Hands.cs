/*
 * Exposes two visual-logic actions on the wrapper: one grabs an object into a bot hand and one
 * drops from a hand. Each method takes dynamic arguments from logic blocks and validates and
 * converts them in parameter order. At the first failure it logs an error and returns. Only after
 * every argument passes does it forward the converted values to Interaction, through a try-catch
 * helper given this object's game object. The attributes supply the block group, action label and
 * argument layout, with localized text at some positions.
 */
using System;
using System.Linq;
using System.Runtime;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Data;
#region Varwin using
using Varwin.Types.EduBot;
#endregion


namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
        public partial class BuilderWrapper : Wrapper
        {
            #region Varwin logic code
            /// <summary>
            /// Places the action under character actions in the logic editor; positions holding
            /// null carry no text.
            /// </summary>
            [LogicGroup("Character actions", null, null, null, null, null, null, "角色 动作",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 동작",
                null, null, null, null, null, null, "Действия персонажа",
                null, null, null, null, null, null, null, null, null, null, null)]
            [Action("force grab object", null, null, null, null, null, null, "力 抓取 物体",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "강제로 객체 잡기",
                null, null, null, null, null, null, "принудительно взять",
                null, null, null, null, null, null, null, null, null, null, null)]
            [ArgsFormat("{%} to {%}", null, null, null, null, null, null, "{%} 到 {%}",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 에서 {%}로",
                null, null, null, null, null, null, "{%} в {%}",
                null, null, null, null, null, null, null, null, null, null, null)]
            public void EduBotInteraction_0_ForceGrabObject([SourceTypeContainer(typeof(Wrapper))]   dynamic wrapper, [UseValueList("BotHand")]  [SourceTypeContainer(typeof(Varwin.Types.EduBot.EduBotInteraction.BotHand))]   dynamic hand)
            {
                // Both locals start null and are only filled by ValidateAndConvert, so the casts
                // in the lambda depend on both checks having passed.
                dynamic  __converted_wrapper     = null;
                dynamic  __converted_hand        = null;
    
    
    
                // The wrapper is checked first, so when both arguments are bad only the index 0
                // error is logged.
                if (!Validation.ValidateAndConvert(wrapper, typeof(Wrapper), out __converted_wrapper))
                {
                    // The final argument is the zero-based position of the rejected parameter,
                    // used in the error message.
                    Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, wrapper, "EduBotInteraction_0_ForceGrabObject", 0));
    
                    return;
                }
    
    
                // The hand must convert to BotHand; the block offers it from the value list named
                // BotHand.
                if (!Validation.ValidateAndConvert(hand, typeof(Varwin.Types.EduBot.EduBotInteraction.BotHand), out __converted_hand))
                {
                    Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, hand, "EduBotInteraction_0_ForceGrabObject", 1));
    
                    return;
                }
    
    
                // The call runs inside ExecuteActionWithTryCatch together with this object's game
                // object, so exception handling happens there rather than in this method.
                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    Interaction.ForceGrabObject((Wrapper) __converted_wrapper, (Varwin.Types.EduBot.EduBotInteraction.BotHand) __converted_hand);
                }, VarwinObjectDescriptor.gameObject);
            }
    
            
            /// <summary>
            /// Follows the same pattern as the grab action but takes a single hand argument, so no
            /// ArgsFormat is given.
            /// </summary>
            [LogicGroup("Character actions", null, null, null, null, null, null, "角色 动作",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "캐릭터 동작",
                null, null, null, null, null, null, "Действия персонажа",
                null, null, null, null, null, null, null, null, null, null, null)]
            [Action("force drop object from", null, null, null, null, null, null, "力 下降 对象 从",
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "강제로 개체 떨어뜨리기",
                null, null, null, null, null, null, "принудительно выпустить из",
                null, null, null, null, null, null, null, null, null, null, null)]
            public void EduBotInteraction_0_ForceDropObject([UseValueList("BotHand")]  [SourceTypeContainer(typeof(Varwin.Types.EduBot.EduBotInteraction.BotHand))]   dynamic hand)
            {
                dynamic  __converted_hand        = null;
    
    
    
                // With only one parameter, a failed hand conversion reports index 0 here, while
                // the grab action reports index 1 for its hand.
                if (!Validation.ValidateAndConvert(hand, typeof(Varwin.Types.EduBot.EduBotInteraction.BotHand), out __converted_hand))
                {
                    Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, hand, "EduBotInteraction_0_ForceDropObject", 0));
    
                    return;
                }
    
    
                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    // The cast is valid only because the validation above succeeded.
                    Interaction.ForceDropObject((Varwin.Types.EduBot.EduBotInteraction.BotHand) __converted_hand);
                }, VarwinObjectDescriptor.gameObject);
            }
    
            #endregion
        }
}
