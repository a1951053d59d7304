/*
 * Exposes the bot's "move until stopped" behaviour as a logic action on the wrapper. The coroutine
 * checks that the direction and pace arguments convert to the mover's enum types. If either fails,
 * it logs an error that names the method and the failing argument's index, then ends without
 * moving. Otherwise it hands the mover's infinite-move coroutine, with both converted values, to
 * DebugUtils together with the descriptor's gameObject, and yields on the result.
 */
using Varwin.Data;
using Varwin.Public;
using ValidationError = Varwin.Public.ValidationError;
using VarwinDebug = UnityEngine.Debug;

using System.Xml.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

using LinqExpression = System.Linq.Expressions.Expression;

using Varwin;
using Varwin.Types.EduBot;
using Varwin.WWW;
using Types = Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48;
using Object = UnityEngine.Object;
using Color = UnityEngine.Color;
using Quaternion = UnityEngine.Quaternion;
using Rect = UnityEngine.Rect;
using Time = UnityEngine.Time;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Vector4 = UnityEngine.Vector4;
using TextAsset = UnityEngine.TextAsset;
using UnityEngine;
using Random = UnityEngine.Random;

using System.Runtime.CompilerServices;


namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    public partial class BuilderWrapper : Wrapper
    {
        #region Logic
        /// <summary>
        /// The localized labels fill fixed positions in each attribute's argument list, and null
        /// leaves that slot empty. In ArgsFormat, the {%} placeholders mark where the arguments
        /// appear in the displayed sentence.
        /// </summary>
        [LogicGroup("Movement", null, null, null, null, null, null, "运动", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이동 애니메이션", null, null, null, null, null, null, "Движение", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이동", null, null, null, null, null, null, "Двигаться", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormat("{%} at {%} pace until stopped", null, null, null, null, null, null, "以 {%} 的速度 {%} 直到停止", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "멈출 때까지 {%} 속도로 {%}", null, null, null, null, null, null, "{%} {%} до остановки", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator EduBotMover_0_MoveInfiniteAction(
            [UseValueList(new string[] { "MovementDirection" })] [SourceTypeContainer(typeof(EduBotMover.MovementDirection))] dynamic movementDirection,
            [UseValueList(new string[] { "MovementPace" })] [SourceTypeContainer(typeof(EduBotMover.MovementPace))] dynamic movementPace)
        {
            dynamic _movementDirection = default;
            // The dynamic argument must convert to MovementDirection. Otherwise the cast before
            // the mover call would fail at runtime.
            if (!Validation.ValidateAndConvert(movementDirection, typeof(EduBotMover.MovementDirection), out _movementDirection))
            {
                // Index 0 tells the error builder that the first parameter failed.
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementDirection, nameof(EduBotMover_0_MoveInfiniteAction), 0));
                // Ending here means the pace is never checked and the mover never starts.
                yield break;
            }
            dynamic _movementPace = default;
            if (!Validation.ValidateAndConvert(movementPace, typeof(EduBotMover.MovementPace), out _movementPace))
            {
                // Index 1 marks the second parameter, the pace.
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementPace, nameof(EduBotMover_0_MoveInfiniteAction), 1));
                yield break;
            }
            // Yielding on the started routine keeps this action running until the mover's
            // coroutine ends.
            yield return DebugUtils.StartCoroutineWithTryCatch(Mover.MoveInfiniteAction((EduBotMover.MovementDirection)_movementDirection, (EduBotMover.MovementPace)_movementPace), VarwinObjectDescriptor.gameObject);
        }
        #endregion
    }
}
