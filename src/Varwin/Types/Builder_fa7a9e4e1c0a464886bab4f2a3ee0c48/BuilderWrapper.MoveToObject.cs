/*
 * Exposes a visual-logic block that moves this object toward another object at a chosen pace. Both
 * loosely typed arguments are checked and converted in order, and the first failure logs an error
 * and ends the coroutine without moving anything. Otherwise the converted values go to the mover's
 * own coroutine.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.XR;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Varwin;
using Varwin.Public;
using Varwin.Types;
using Varwin.Models.Data;
using Varwin.PlatformAdapter;
using Varwin.WWW;
using Types = Varwin.Types;
using PlatformAdapter = Varwin.PlatformAdapter;
using System.Runtime.CompilerServices;
using Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48;
using Varwin.Types.EduBot;

namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
    public partial class BuilderWrapper: Wrapper
    {
        [LogicGroup("Movement", chineseName:"运动", koreanName: "이동 애니메이션", russianName: "Движение")]
        [Action("Move", chineseName:"移動", koreanName: "이동", russianName: "Двигаться")]
        [ArgsFormat("at {%} pace towards object {%}", chineseName:"以{%}的速度朝向物件{%}移動", koreanName: "{%} 물체를 향해 {%} 속도로", russianName: "{%} в сторону объекта {%}")]
        public System.Collections.IEnumerator EduBotMover_0_MoveToObjectAction([UseValueList(new string[]{"MovementPace"})] [SourceTypeContainer(typeof(EduBotMover.MovementPace))] dynamic movementPace, [SourceTypeContainer(typeof(Wrapper))] dynamic wrapper)
        {
            if (!Validation.ValidateAndConvert(movementPace, typeof(EduBotMover.MovementPace), out dynamic movementPace_validated))
            {
                // The trailing 0 is the argument's position, so the logged error points at the
                // pace argument.
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementPace, nameof(EduBotMover_0_MoveToObjectAction), 0));
                yield break;
            }

            // Runs only after the pace passes, so a call with both arguments bad reports just the
            // pace.
            if (!Validation.ValidateAndConvert(wrapper, typeof(Wrapper), out dynamic wrapper_validated))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, wrapper, nameof(EduBotMover_0_MoveToObjectAction), 1));
                yield break;
            }

            // The mover's coroutine is handed to DebugUtils with the descriptor's game object, and
            // this coroutine yields what that call returns.
            yield return DebugUtils.StartCoroutineWithTryCatch(Mover.MoveToObjectAction((EduBotMover.MovementPace) movementPace_validated, (Wrapper) wrapper_validated), VarwinObjectDescriptor.gameObject);
        }
    }
}
