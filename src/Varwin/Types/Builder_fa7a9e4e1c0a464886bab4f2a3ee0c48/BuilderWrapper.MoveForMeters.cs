/*
 * Exposes the mover's move-for-meters action on this wrapper. The direction, pace and distance
 * arrive as dynamic values, so each is checked and converted before anything moves. If all three
 * pass, the mover's own coroutine is started on the descriptor's game object and this coroutine
 * yields on it. The first argument that fails stops the action.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Unity.Netcode;
using TMPro;
using Varwin;
using Varwin.Data;
using Varwin.UI;
using Varwin.Public;
using Object = UnityEngine.Object;
using RenderHeads.Media.AVProVideo;
using Varwin.Types.EduBot;
namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48 {
	public partial class BuilderWrapper : Varwin.Wrapper {

		/// <summary>
		/// These attributes give the action its group, name and argument layout in several
		/// languages. The format string has three placeholders, one for each parameter.
		/// </summary>
		[Varwin.LogicGroup("Movement", null, null, null, null, null, null, "运动", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이동 애니메이션", null, null, null, null, null, null, "Движение", null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.Action("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이동", null, null, null, null, null, null, "Двигаться", null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.ArgsFormat("{%} at {%} pace for {%} m", null, null, null, null, null, null, "{%} 以 {%} 步速持續 {%} 米", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 동안 {%} 속도로 {%} 미터", null, null, null, null, null, null, "{%} {%} на расстояние {%} м", null, null, null, null, null, null, null, null, null, null, null)]
		public System.Collections.IEnumerator EduBotMover_0_MoveForMetersAction([Varwin.UseValueList(new string[]{ "MovementDirection" })] [Varwin.SourceTypeContainer(typeof(Varwin.Types.EduBot.EduBotMover.MovementDirection))] dynamic movementDirection, [Varwin.UseValueList(new string[]{ "MovementPace" })] [Varwin.SourceTypeContainer(typeof(Varwin.Types.EduBot.EduBotMover.MovementPace))] dynamic movementPace, [Varwin.SourceTypeContainer(typeof(float))] dynamic distance){


			// Checks run in parameter order. Because each failure ends the coroutine, a call with
			// a bad direction and a bad distance logs only the direction error.
			if(Validation.ValidateAndConvert(movementDirection, typeof(Varwin.Types.EduBot.EduBotMover.MovementDirection), out dynamic movementDirection_converted) == false)
			{
				// The trailing index (0, 1 or 2) is the failing parameter's position, passed to
				// the error message.
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementDirection, "EduBotMover_0_MoveForMetersAction", 0));
				yield break;
			}
			if(Validation.ValidateAndConvert(movementPace, typeof(Varwin.Types.EduBot.EduBotMover.MovementPace), out dynamic movementPace_converted) == false)
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementPace, "EduBotMover_0_MoveForMetersAction", 1));
				yield break;
			}
			if(Validation.ValidateAndConvert(distance, typeof(float), out dynamic distance_converted) == false)
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, distance, "EduBotMover_0_MoveForMetersAction", 2));
				yield break;
			}
			// The converted values are cast back to their declared enum and float types. The
			// mover's coroutine is then started through DebugUtils on the descriptor's game
			// object, and this coroutine yields on the result.
			yield return DebugUtils.StartCoroutineWithTryCatch(Mover.MoveForMetersAction((Varwin.Types.EduBot.EduBotMover.MovementDirection) movementDirection_converted,(Varwin.Types.EduBot.EduBotMover.MovementPace) movementPace_converted,(float) distance_converted), VarwinObjectDescriptor.gameObject);
		}

	}

}
