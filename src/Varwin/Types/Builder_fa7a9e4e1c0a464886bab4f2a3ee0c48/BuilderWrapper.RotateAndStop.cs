/*
 * Exposes two movement actions of the wrapper's Mover. The rotate action is a coroutine that
 * checks its three dynamic arguments one by one, in the order angle, direction, time. The first
 * one that fails logs an error with its position and ends the coroutine without reaching the
 * Mover. When all three pass, it hands the converted values to the Mover's own rotate coroutine.
 * The stop action takes no arguments and calls the Mover directly. Both actions route the Mover
 * call through a DebugUtils helper together with the descriptor's game object.
 */
namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    using System;
    using System.Collections;
    using Varwin.PUN;
    using Varwin;
    using Varwin.Data;
    using Varwin.Data.ServerData;
    using Varwin.Public;
    using UnityEngine;
    using Varwin.Types.EduBot;
    
    public partial class BuilderWrapper : Wrapper
    {
        
        /// <summary>
        /// The format string holds three placeholders, which line up with the three parameters in
        /// their order: angle, direction, time.
        /// </summary>
        [Varwin.ArgsFormatAttribute("for {%} degrees {%} in {%} s", null, null, null, null, null, null, "對物件{%}，旋轉{%}度於{%}秒內", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%}도 각도로 {%} 초에 {%} 초", null, null, null, null, null, null, "на {%} градусов {%} за {%} с", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.LogicGroupAttribute("Movement", null, null, null, null, null, null, "运动", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "회전 애니메이션", null, null, null, null, null, null, "Движение", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.ActionAttribute("Rotate", null, null, null, null, null, null, "旋轉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "회전", null, null, null, null, null, null, "Повернуть", null, null, null, null, null, null, null, null, null, null, null)]
        public System.Collections.IEnumerator EduBotMover_0_RotateForDegreesAction([SourceTypeContainerAttribute(typeof(float))] dynamic angle, [Varwin.UseValueListAttribute("RotationDirection")] [SourceTypeContainerAttribute(typeof(Varwin.Types.EduBot.EduBotMover.RotationDirection))] dynamic rotationDirection, [SourceTypeContainerAttribute(typeof(float))] dynamic time)
        {
            // ValidateAndConvert fills this out value, and the if tests the bool it returns.
            dynamic convertedAngle;
            if (!Validation.ValidateAndConvert(angle, typeof(float), out convertedAngle))
            {
                // The trailing 0 is the argument's position, and the later checks pass 1 and 2.
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, angle, "EduBotMover_0_RotateForDegreesAction", 0));
                // Ending here leaves the Mover untouched, so one bad argument means no rotation at
                // all.
                yield break;
            }
            
            dynamic convertedRotationDirection;
            // The target type is the Mover's RotationDirection enum, which the parameter attribute
            // also names for its value list.
            if (!Validation.ValidateAndConvert(rotationDirection, typeof(Varwin.Types.EduBot.EduBotMover.RotationDirection), out convertedRotationDirection))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, rotationDirection, "EduBotMover_0_RotateForDegreesAction", 1));
                yield break;
            }
            
            dynamic convertedTime;
            if (!Validation.ValidateAndConvert(time, typeof(float), out convertedTime))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, time, "EduBotMover_0_RotateForDegreesAction", 2));
                yield break;
            }
            // The converted values are cast back from dynamic to float and the enum, and the
            // helper's result is yielded rather than discarded.
            yield return DebugUtils.StartCoroutineWithTryCatch(this.Mover.RotateForDegreesAction((float)convertedAngle, (Varwin.Types.EduBot.EduBotMover.RotationDirection)convertedRotationDirection, (float)convertedTime), this.VarwinObjectDescriptor.gameObject);
        }
        
        [Varwin.LogicGroupAttribute("Movement", null, null, null, null, null, null, "运动", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이동 애니메이션", null, null, null, null, null, null, "Движение", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.ActionAttribute("stop any movement", null, null, null, null, null, null, "停止任何移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "모든 이동 중지", null, null, null, null, null, null, "остановить любое движение", null, null, null, null, null, null, null, null, null, null, null)]
        public void EduBotMover_0_StopMovement()
        {
            // The call sits in a lambda so the helper runs it, and no validation is needed because
            // there are no arguments.
            DebugUtils.ExecuteActionWithTryCatch(() => this.Mover.StopMovement(), this.VarwinObjectDescriptor.gameObject);
        }
    }
}
