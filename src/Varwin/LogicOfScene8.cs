/*
 * Scene logic for one Varwin scene, with scene objects fetched from Collection by integer id.
 * Setup hooks a change handler onto the scene variable and starts the preparation coroutines,
 * while Events wires a use handler on object 3 and ten collision-start handlers. Using object 3
 * runs OnObjectUsedHandler1: it spins and resets the object, drives it around a small rectangular
 * path four times, stops the spin, then shows feedback on objects 28 and 88. Each logic block
 * opens a BlocklyLogger scope, logs before its steps and closes the scope at its end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.PlatformAdapter;
using Varwin.Public;
namespace Varwin
{
    public partial class LogicOfScene8 : SceneLogic
    {

        /// <summary>
        /// Scene variable; Setup attaches OnValueChanged__Vremya to its ValueChanged event.
        /// </summary>
        private SceneLogic.LogicVariable Vremya;

        
        /// <summary>
        /// Coroutine run when object 3 is used, bound by name in Events; hand and sender are not
        /// read. Control returns to Unity at each yield, so the whole sequence spans many frames.
        /// </summary>
        private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            IBlocklyLogger _BlocklyLogger1 = BlocklyLogger.EnterScope("JP7gkJS02nS[~U!2N]M`");
_BlocklyLogger1.Log("EsV;3re[7Tyn9g{BY[tL");
// The spin is started without being awaited, so it keeps turning object 3 around Z at speed 100
// while the moves below run.
Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAroundAxisWithSpeed(Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour.Axis.Z, 100);
_BlocklyLogger1.Log("]pjbrbrQ-7vvEl$?ML;}");
// Sets the rotation to zero right after the spin starts, so each run begins from the same
// orientation.
Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 0, 0));
_BlocklyLogger1.Log("6*,!W}__dcU(g~kDGCQ2");
                // The loop runs for count 0, 1, 2 and 3: four passes of four moves each, 16 moves
                // in all.
                int repeat_end = 4;
                int count = 0;
                while(count < repeat_end)
                {
                    _BlocklyLogger1.Log("$]/66g^(JGr3vH|[wxQz");
                    // Each move is awaited through yield return StartCoroutine, so the legs run
                    // one after another: to y 1 at x 11.2, down to y 0.5, across to x 12.5, then
                    // up to y 1. Together they trace a 1.3 by 0.5 rectangle in the plane z = 25.6
                    // at speed 1.
                    yield return StartCoroutine(Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3(11.2, 1, 25.6), 1));
_BlocklyLogger1.Log("I8|ZN(Z.{4q!ZrwtYUyI");
                    yield return StartCoroutine(Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3(11.2, 0.5, 25.6), 1));
_BlocklyLogger1.Log("![,A2p@_%TJWJ{gYiFU8");
                    yield return StartCoroutine(Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3(12.5, 0.5, 25.6), 1));
_BlocklyLogger1.Log("x-P0|o/$s)f?^+(bhrLo");
                    yield return StartCoroutine(Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3(12.5, 1, 25.6), 1));
                    
                    count = count + 1;
                }
_BlocklyLogger1.Log("o$}hHM+6i15QUJXnt4Wm");
// The spin is stopped only after the loop ends, so it lasts through all 16 moves.
Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().StopAnyRotation();
_BlocklyLogger1.Log("o!FfP.GfD|(JLqg@MI*7");
// The feedback text and speech bubble appear only after all motion has finished.
Collection.Get(28).SetTextBlockly("Отлично! Всё верно!");
_BlocklyLogger1.Log("u-#J;oW``g_)@od+q*9!");
Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("Супер!");
BlocklyLogger.ExitScope(_BlocklyLogger1);
        }
        
        protected override IEnumerator PrepareScene()
        {
            // The counter starts at zero and nothing here raises it, so the wait loop is skipped
            // and the method yields true on its first step.
            var runningCoroutinesCounter = 0;
            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            
            yield return true;
        }
        
        protected override void OnPlatformModeChangedToVr()
        {
        }
        
        protected override void OnPlatformModeChangedToDesktop()
        {
        }
        
        protected override void Setup()
        {
            // Subscribed before the preparation coroutines start, so a value change made while
            // they run still reaches the handler.
            Vremya.ValueChanged += OnValueChanged__Vremya;
            
            // StartCoroutine returns without awaiting, so the preparation coroutines run side by
            // side and Setup does not wait for any of them.
            StartCoroutine(prepare_of__Scene());
            StartCoroutine(prepare_EduBot9ebdb3f5411941a98bba6acaf40bac95());
            StartCoroutine(prepare_Constructiond1bc47dcbb604c3da490ecb3769376b2());
            StartCoroutine(prepare_Constructiona7655d9d68ce48b4af3dce43709430fd());
            StartCoroutine(prepare_Constructionb99989a5291443fe8002640ac34e5f4f());
            StartCoroutine(prepare_Constructionfa0e98ad2a9546db827d22e6da59d5b0());
            StartCoroutine(prepare_Constructiond1ab0c2526e042068a7084a1be9aad23());
            StartCoroutine(prepare_Constructioncce0934d4c55452b8795e1adcb01772d());
            StartCoroutine(prepare_Construction613f6252938e42a79fc450bacdabcb34());
            StartCoroutine(prepare_Construction935e3612deee49369d22a677e689f29f());
            StartCoroutine(prepare_Construction9a8e9e2aa0164d2a9abd39a74a585b5b());
            StartCoroutine(prepare_Constructionf7761c2de00043c5825ad8230cf63312());
            StartCoroutine(prepare_Constructionf29a031df3374b75876f4ef1637ed36f());
            StartCoroutine(prepare_Construction59b3b372cf2146feaf12110a9a1215b1());
            StartCoroutine(prepare_Construction878417fc7e5449129895f44dc7399e97());
            StartCoroutine(prepare_Construction2b35010c47f540fb80273d2936157022());
            StartCoroutine(prepare_Constructionbb1c392e7b8845dca46e2bac00fcdccb());
        }
        
        protected override void Events()
        {
            IBlocklyLogger _BlocklyLogger2 = BlocklyLogger.EnterScope("HThBh$qW*kpJ.kGPv/Ef");
_BlocklyLogger2.Log("C+82%|e%qcc)$P+_6*o8");
// The handler is bound by its method name as a string, so renaming OnObjectUsedHandler1 requires
// changing this string as well.
LogicUtils.AddEventHandler(this, Collection.Get(3).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
// Objects 21, 23, 19 and 25 are each paired with object 3 and with a second object, each pair
// getting its own handler. Objects 31 and 15 have one pairing each.
Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(21), Collection.Get(3), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler1));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(21), Collection.Get(75), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler2));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(23), Collection.Get(3), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler3));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(23), Collection.Get(77), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler4));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(19), Collection.Get(3), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler5));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(19), Collection.Get(79), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler6));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(25), Collection.Get(3), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler7));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(25), Collection.Get(81), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler8));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(31), Collection.Get(85), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler9));

Varwin.Public.CollisionDispatcher.AddCollisionStartHandler(Collection.Get(15), Collection.Get(83), new Varwin.Public.CollisionDispatcher.CollisionHandler(CollisionHandler10));

BlocklyLogger.ExitScope(_BlocklyLogger2);
        }
        
        
        /// <summary>
        /// These static preparation coroutines only open and close a logger scope, then yield null
        /// once and finish on the next frame.
        /// </summary>
        internal static IEnumerator prepare_of__Scene() {
            IBlocklyLogger __EnterBlock1 = BlocklyLogger.EnterScope("A-D.ng3OCL[7!2Dh![dS");
BlocklyLogger.ExitScope(__EnterBlock1);
yield return null;
        }
        
        internal static IEnumerator prepare_EduBot9ebdb3f5411941a98bba6acaf40bac95() {
            IBlocklyLogger __EnterBlock2 = BlocklyLogger.EnterScope("(zb,,K$fV5~w*5IiA#eS");
BlocklyLogger.ExitScope(__EnterBlock2);
yield return null;
        }
        
        internal static IEnumerator prepare_Constructiona7655d9d68ce48b4af3dce43709430fd() {
            IBlocklyLogger __EnterBlock4 = BlocklyLogger.EnterScope("KuR2SraaV1$r`Q0V|Y[Z");
BlocklyLogger.ExitScope(__EnterBlock4);
yield return null;
        }
    }
}
