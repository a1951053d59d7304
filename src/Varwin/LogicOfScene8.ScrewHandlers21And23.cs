/*
 * Coroutine handlers for scene 8 that move scene objects 21 and 23, each fetched by id from
 * Collection. Each object has two handlers. The first spins the object around Z while it moves
 * slowly toward a target, then stops the spin. The second makes the object kinematic, moves it
 * faster to another target, then fixes its position and rotation. Each handler opens a logger
 * scope at the start and exits it before its final yield. The Vremya change handler does nothing.
 */
using V = Varwin;
using System.Collections;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.WWW;
using Varwin.Core.Behaviours.ConstructorLib;


namespace Varwin
{
    public partial class LogicOfScene8 : SceneLogic
    {

        /// <summary>
        /// Yields once and changes no state, so a change of Vremya has no visible effect.
        /// </summary>
        private IEnumerator OnValueChanged__Vremya(object oldValue, object newValue)
        {
            yield return true;
        }


        /// <summary>
        /// Both collision arguments are ignored; the handler always acts on object 21.
        /// </summary>
        private IEnumerator CollisionHandler1(dynamic first, dynamic second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("DdAmtsRA!EECQ)6:tu@M");
            logger.Log("OLbO:hoVE@ty4*i3b{Bt");
            logger.Log("gk!)^2B5=1!3,%ii}F,9");
            Collection.Get(21).GetBehaviour<RotateBehaviour>().RotateAroundAxisWithSpeed(RotateBehaviour.Axis.Z, 100);
            logger.Log(";v}l).O(=i5rTmCvVa,+");
            // Yielding on StartCoroutine waits for the move to finish, so the spin keeps running
            // until object 21 reaches object 38.
            yield return StartCoroutine(Collection.Get(21).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(38), 0.01f));
            logger.Log(".|j.^2g]LMNIkrtaB3wi");
            // Runs only after arrival, since the move above is awaited.
            Collection.Get(21).GetBehaviour<RotateBehaviour>().StopAnyRotation();
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }


        private IEnumerator CollisionHandler2(dynamic first, dynamic second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("bp:pM-^;rQS:V16o%RtP");
            logger.Log("fFhWX-C0NQWY-d[)0Flt");
            logger.Log("./GT![|%GMP#Y8ld8c!J");
            // Set before the move, so object 21 stays kinematic through the move and the fixed
            // placement that follows.
            Collection.Get(21).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Enabled;
            logger.Log("Rbej?kLnA],]}h%}^BZd");
            yield return StartCoroutine(Collection.Get(21).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(75), 1));
            logger.Log("=IcWQEGa=Z|[w5MR~l4;");
            // Overwrites wherever the move ended with fixed coordinates (11.2, 1, 26.1).
            Collection.Get(21).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(11.2, 1, 26.1));
            logger.Log("X2YAkN}ts^QhJh*Q]9;+");
            // A fixed rotation of 180 degrees on Y replaces any rotation left from earlier steps.
            Collection.Get(21).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 180, 0));
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }


        private IEnumerator CollisionHandler3(dynamic first, dynamic second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("QiI#~XzK99a`uQ-F7A_9");
            logger.Log("PS/U.4ZiVC)@YKmEr4%q");
            logger.Log("6^Aec9]52e{SxI-[+=g1");
            // Same steps as CollisionHandler1, but for object 23 with object 42 as the target.
            Collection.Get(23).GetBehaviour<RotateBehaviour>().RotateAroundAxisWithSpeed(RotateBehaviour.Axis.Z, 100);
            logger.Log("8YQQoIz$[o{t7AN![CiN");
            yield return StartCoroutine(Collection.Get(23).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(42), 0.01f));
            logger.Log("o:2]PdWaCYUz/xBcFD3l");
            Collection.Get(23).GetBehaviour<RotateBehaviour>().StopAnyRotation();
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }


        private IEnumerator CollisionHandler4(dynamic first, dynamic second)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("S#+ou,)Dg6qw(mmIebUe");
            logger.Log("H0?9sI3Q*-yjs.r#u*P=");
            logger.Log("OWc`}(2B3-8Mwv-Y.yaB");
            Collection.Get(23).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Enabled;
            logger.Log("p9|w8TaQp[,*nFilny(h");
            // Mirrors CollisionHandler2 for object 23 and target 77.
            yield return StartCoroutine(Collection.Get(23).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(77), 1));
            logger.Log("B)%7[X+v}$E)fqkk.}(3");
            Collection.Get(23).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 180, 0));
            logger.Log("fQ(l4yxb]~Nr[%jI%HCp");
            // Sets the rotation first and uses a height of 0.5 rather than 1.
            Collection.Get(23).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(11.2, 0.5, 26.1));
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
    }
}
