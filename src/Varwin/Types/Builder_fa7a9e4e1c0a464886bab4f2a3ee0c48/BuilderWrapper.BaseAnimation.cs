/*
 * Exposes play and stop animation actions on the wrapper as coroutines that hand off to
 * AnimationController. Play receives its two arguments as dynamic values and converts each to its
 * enum type before use. If either conversion fails, it logs an error and ends without playing.
 * Both actions pass the controller's coroutine and the descriptor's game object to
 * DebugUtils.StartCoroutineWithTryCatch and yield its result. The attributes hold display text in
 * several languages, with null in each unused language slot.
 */
using System.Collections;
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    public partial class BuilderWrapper: Wrapper
    {
		[ArgsFormatAttribute("{%} {%}", null, null, null, null, null, null, "{%} {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} {%}", null, null, null, null, null, null, "{%} {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[ActionAttribute("play animation", null, null, null, null, null, null, "播放 动画", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션 재생", null, null, null, null, null, null, "проиграть анимацию", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicGroupAttribute("Animations", null, null, null, null, null, null, "动画", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션", null, null, null, null, null, null, "Анимации", null, null, null, null, null, null, null, null, null, null, null)]
        public System.Collections.IEnumerator EduBotAnimationController_0_PlayAnimation([UseValueListAttribute(new string[] { "BaseAnimations" }), SourceTypeContainerAttribute(typeof(global::Varwin.Types.EduBot.EduBotAnimationController.BaseAnimations))]dynamic  animation, [UseValueListAttribute(new string[] { "PlayOptions" }), SourceTypeContainerAttribute(typeof(global::Varwin.Types.EduBot.EduBotCustomRuntimeAnimationController.PlayOptions))]dynamic  options)
        {
            // ValidateAndConvert returns the converted value in animation_0, and the cast below
            // relies on it. A failure stops the coroutine before the options argument is checked
            // or anything plays. Index 0 in the error refers to the first parameter.
            if (!Validation.ValidateAndConvert(animation, typeof(global::Varwin.Types.EduBot.EduBotAnimationController.BaseAnimations), out dynamic animation_0))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, animation, "EduBotAnimationController_0_PlayAnimation", 0));
                yield break;
            }

            // This check runs only after the animation argument passes, so a single call logs at
            // most one error. Index 1 refers to the second parameter.
            if (!Validation.ValidateAndConvert(options, typeof(global::Varwin.Types.EduBot.EduBotCustomRuntimeAnimationController.PlayOptions), out dynamic options_1))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, options, "EduBotAnimationController_0_PlayAnimation", 1));
                yield break;
            }
            
            // Both casts use the converted values rather than the raw dynamic arguments.
            yield return Varwin.DebugUtils.StartCoroutineWithTryCatch(AnimationController.PlayAnimation((global::Varwin.Types.EduBot.EduBotAnimationController.BaseAnimations)animation_0, (global::Varwin.Types.EduBot.EduBotCustomRuntimeAnimationController.PlayOptions)options_1), VarwinObjectDescriptor.gameObject);
        }

        [LogicGroupAttribute("Animations", null, null, null, null, null, null, "动画", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션", null, null, null, null, null, null, "Анимации", null, null, null, null, null, null, null, null, null, null, null)]
		[ActionAttribute("stop animation", null, null, null, null, null, null, "停止 动画", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션 정지", null, null, null, null, null, null, "остановить анимацию", null, null, null, null, null, null, null, null, null, null, null)]
        public System.Collections.IEnumerator EduBotAnimationController_0_StopAnimation()
        {
		
            // Stop takes no arguments, so the call is passed on without any validation step.
            yield return Varwin.DebugUtils.StartCoroutineWithTryCatch(AnimationController.StopAnimation(), VarwinObjectDescriptor.gameObject);
        }
    }
}
