/*
 * Exposes a path-movement action to the visual logic editor, with localized labels, group and
 * argument format given by the attributes. The coroutine converts the dynamic pace argument to the
 * MovementPace enum, then waits on the mover's path-following coroutine, started through a
 * try/catch wrapper with the object's game object.
 */
using UnityEngine;
using Varwin;
using Varwin.Editor;
using System.Collections.Generic;

namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    public partial class BuilderWrapper : Wrapper
    {
        [ActionAttribute("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "이동", null, null, null, null, null, null, "Двигаться", null, null, null, null, null, null, null, null, null, null, null)]
        [LogicGroupAttribute("Movement", null, null, null, null, null, null, "运动", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "이동 애니메이션", null, null, null, null, null, null, "Движение", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormatAttribute("at {%} pace along the path {%}", null, null, null, null, null, null, "以{%}的速度沿著路徑{%}移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            "{%} 경로를 따라 {%} 속도로", null, null, null, null, null, null, "{%} по маршруту {%}", null, null, null, null, null, null, null, null, null, null, null)]
        public System.Collections.IEnumerator
        EduBotMover_0_MoveAlongPathAction([UseValueListAttribute(new string[] {"MovementPace"})][SourceTypeContainerAttribute(typeof(Varwin.Types.EduBot.EduBotMover.MovementPace))]
                                          dynamic movementPace, dynamic points)
        {
            // Pace arrives untyped from logic blocks, so it is checked and converted before use;
            // points is passed on unchecked.
            if (!Validation.ValidateAndConvert(movementPace, typeof(Varwin.Types.EduBot.EduBotMover.MovementPace),
                out dynamic movementPaceTyped))
            {
                // Index 0 marks the first argument, the pace, as the one that failed validation.
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementPace, nameof(EduBotMover_0_MoveAlongPathAction),
                    0));
                // Ends the action without moving anything.
                yield break;
            }

            // Yielding the started coroutine keeps this action running until movement along the
            // path finishes.
            yield return DebugUtils.StartCoroutineWithTryCatch(Mover.MoveAlongPathAction((Varwin.Types.EduBot.EduBotMover.MovementPace) movementPaceTyped, points), VarwinObjectDescriptor.gameObject);
        }

    }
}
