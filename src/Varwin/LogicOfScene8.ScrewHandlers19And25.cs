/*
 * Four coroutines script objects 19 and 25 in pairs of steps. In one, the object spins about Y at
 * speed 100 while it moves toward a target at speed 0.01, and the spin stops when the move ends.
 * In the other, the object is made kinematic, moves toward another target at speed 1, and is then
 * placed at a fixed rotation and position. Each handler opens a logger scope at its start and
 * closes it before its last yield. The first and second parameters are never read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MoonSharp.Interpreter;
using Varwin.Core.Behaviours.ConstructorLib;
namespace Varwin {
    public partial class LogicOfScene8 : SceneLogic {
        #region Handlers
        #region Objects

        #endregion

        #region Workplaces

        #endregion

        #region Scene
        /// <summary>
        /// Rotation starts before the awaited move and stops only after it, so the object spins for
        /// exactly as long as it travels toward object 40.
        /// </summary>
        IEnumerator CollisionHandler5(dynamic first, dynamic second) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"p2FF/m~d/mx4QfW8y9xs");
            logger.Log(@"P,8]UTmfJ,hlSq/dGtiy");
            logger.Log(@"_r8XDR,%5x:oYzK6gg}o");
            Collection.Get(19).GetBehaviour<RotateBehaviour>().RotateAroundAxisWithSpeed(RotateBehaviour.Axis.Y,100);
            logger.Log(@"[rf]u3TmqF8~oK?ZM#;8");
            // Yielding the started coroutine suspends this handler until the move toward object 40
            // has finished.
            yield return StartCoroutine(Collection.Get(19).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(40),0.01f));
            logger.Log(@"HUEif%(:pkwwkNwxii6-");
            Collection.Get(19).GetBehaviour<RotateBehaviour>().StopAnyRotation();
            BlocklyLogger.ExitScope(logger);
            // Yielding true is the coroutine's last step and carries no data.
            yield return true;

        }

        IEnumerator CollisionHandler6(dynamic first, dynamic second) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@"}|!e,gZH~yy2UB5#k:~c");
            logger.Log(@"ghi=Tf|eV[le|#?[pdRi");
            logger.Log(@"0(/0=1~LibZ+^d#:CXt/");
            // Kinematic is switched on before the move, so it holds for the whole motion and for
            // the placement that follows.
            Collection.Get(19).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Enabled;
            logger.Log(@"pABsV#pw-d+fFmrAb1/]");
            yield return StartCoroutine(Collection.Get(19).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(79),1));
            logger.Log(@"v[b=,Sfjq7vnhO5r]jTe");
            // These overwrites make the end pose rotation (0,180,0) at position (12.5,1,26.1),
            // whatever object 79's position is.
            Collection.Get(19).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0,180,0));
            logger.Log(@"AJA)CM~tM%-EfztGI/[!");
            Collection.Get(19).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(12.5,1,26.1));
            BlocklyLogger.ExitScope(logger);
            yield return true;

        }

        IEnumerator CollisionHandler7(dynamic first, dynamic second) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@",_eYjbiuRpNT39?Md#F,");
            logger.Log(@"IS3hoxBHK|v{X[[LGuDb");
            logger.Log(@"cN1(.q$XJI[)XJCfONav");
            // Follows CollisionHandler5 step for step, but acts on object 25 with object 44 as the
            // target.
            Collection.Get(25).GetBehaviour<RotateBehaviour>().RotateAroundAxisWithSpeed(RotateBehaviour.Axis.Y,100);
            logger.Log(@"p6[77cjoxknoum]vF8P_");
            yield return StartCoroutine(Collection.Get(25).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(44),0.01f));
            logger.Log(@"l|`2Sl8EYcrb4:iQ%h-E");
            Collection.Get(25).GetBehaviour<RotateBehaviour>().StopAnyRotation();
            BlocklyLogger.ExitScope(logger);
            yield return true;

        }

        IEnumerator CollisionHandler8(dynamic first, dynamic second) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(@";.ExqWJ/j:_:*2L^6b{g");
            logger.Log(@"{//HR{xx7ux.+riL?2.2");
            logger.Log(@"3iOk]a@V2wlMUR1nbFa5");
            Collection.Get(25).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Enabled;
            logger.Log(@".vi52BnMboEco55n/Z+!");
            // Follows CollisionHandler6, but acts on object 25 with object 81 as the target.
            yield return StartCoroutine(Collection.Get(25).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(81),1));
            logger.Log(@"//YdU64+Ro_2}yARAJMv");
            Collection.Get(25).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0,180,0));
            logger.Log(@"Ieg_-`sS1wCg9MMhD|B{");
            // The end position differs from CollisionHandler6 only in y, which is 0.5 here instead
            // of 1.
            Collection.Get(25).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(12.5,0.5,26.1));
            BlocklyLogger.ExitScope(logger);
            yield return true;

        }

        #endregion

        #endregion
    }
}
