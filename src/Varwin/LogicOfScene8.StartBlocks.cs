/*
 * Runs scene-start coroutines built from Blockly blocks: each one opens a BlocklyLogger scope,
 * logs its steps, acts on scene objects fetched by id from Collection, and closes the scope before
 * it finishes. Some show a timed series of speech bubbles on object 88. One moves object 47 back
 * and forth between objects 51 and 49, one sets the pointer length on object 2, and several only
 * open and close an empty scope. The bubble coroutines bc to bf end with a five-second real-time
 * wait, so a caller that yields on them is held until the bubble has been shown that long.
 */
using System;
using Varwin.Core;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Models.Data;
using UnityEngine;
using System.Collections;
using Varwin.Public;
using Object = UnityEngine.Object;


namespace Varwin
{    
    public partial class LogicOfScene8 : SceneLogic
    {
        IEnumerator prepare_Constructiond1bc47dcbb604c3da490ecb3769376b2()
        {
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("O6W/GGrlQXH#FM{PZA+M");
__builtinLogger__.Log("KZL0{dL)$1@WrFO#1$k:");
__builtinLogger__.Log("$tXPgnAQ7`Nt#X7^,ogS");

// Each bubble is followed by a five-second WaitForSecondsRealtime, so the four messages appear one
// after another; that wait ignores Time.timeScale, so slowing or pausing game time does not
// stretch the gaps.
Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("Вот мы и внутри");
__builtinLogger__.Log(":8y.WU|9nUZr}:j6l/Y_");
yield return new WaitForSecondsRealtime(5f);
__builtinLogger__.Log(",K*qdy6No$2j_ti4*F-X");
Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("Задания на сегодня расположены справа от тебя");

__builtinLogger__.Log("w73NZi+GdLW7DvL?RmY|");
yield return new WaitForSecondsRealtime(5f);
__builtinLogger__.Log("i^]?f^4vs_k*t-ZK:XUF");
Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("Следуй подсказкам и у тебя обязательно всё получится");

__builtinLogger__.Log("SmwFNOxSu;$f{}Yu8qPt");
yield return new WaitForSecondsRealtime(5f);
__builtinLogger__.Log("^jg5nwtSgLapu,3A7n(G");
Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("Удачи!");
BlocklyLogger.ExitScope(__builtinLogger__);

        // The final yield of null only adds one more frame after the last bubble is shown; it does
        // not wait for that bubble to go away.
        yield return null;
    }
        IEnumerator prepare_Constructionb99989a5291443fe8002640ac34e5f4f()
        {
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("-MzPVR2oML8*tV|KaKBJ");
__builtinLogger__.Log("brez5ta.8t6k,+BJlYCb");
__builtinLogger__.Log("AY[]z-{UJ)*53jB![`ST");
// The loop below keeps going while VCompare.Greater reports that Vremya.Value is not above 1; this
// body never writes Vremya, so only other code can end it.
Vremya.Value = 0;
__builtinLogger__.Log("C?(scsQWA(7Y`orkUs!=");
while (!VCompare.Greater(Vremya.Value, 1)) {
__builtinLogger__.Log("YE|bhaJ1|L~2-?+3IB^$");

    // Yielding on StartCoroutine holds this coroutine until object 47 reaches object 51 at speed
    // 1; the rotate calls are not yielded, so each turn is issued and the next move starts in the
    // same frame.
    yield return StartCoroutine(Collection.Get(47).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(51), 1));

    __builtinLogger__.Log("pG@#@qfR}!w9/o@Lh}cD");
    // Turns object 47 about the X axis toward 49, its next target, before moving there; the turn
    // at the end of the loop points it back at 51 for the next pass.
    Collection.Get(47).GetBehaviour<RotateBehaviour>().RotateToObjectAtAxis(Collection.Get(49), RotateBehaviour.RotationToObjectAroundAxis.X);

    __builtinLogger__.Log("rJ{av*M8}T_;pI+myRNn");
    yield return StartCoroutine(Collection.Get(47).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(49), 1));

    __builtinLogger__.Log("B{@X%^Kqsli*$B/tt5]k");
    Collection.Get(47).GetBehaviour<RotateBehaviour>().RotateToObjectAtAxis(Collection.Get(51), RotateBehaviour.RotationToObjectAroundAxis.X);
}
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
        IEnumerator prepare_Constructionfa0e98ad2a9546db827d22e6da59d5b0()
        {
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("uE)mxt1!?]4?3EA64,DK");
__builtinLogger__.Log("4M(.PTubEv5V?TF2GC#c");
__builtinLogger__.Log("6!pc_)|}Vqi8ESGRs(al");
// Sets the pointer length on object 2 to 5 once and finishes on the following frame.
Collection.Get(2).PointerSettings_0_PointerLenght = 5;
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
        /// <summary>
        /// This static method and the others like it hold no blocks: each enters and exits a logger
        /// scope and ends after one frame.
        /// </summary>
        internal static IEnumerator prepare_Constructiond1ab0c2526e042068a7084a1be9aad23()
        {
            var __builtinLogger__ = BlocklyLogger.EnterScope("|-h3EETHX^tFMVf=zr$I");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
        internal static IEnumerator prepare_Constructioncce0934d4c55452b8795e1adcb01772d()
        {
            var __builtinLogger__ = BlocklyLogger.EnterScope("l!$o%r8;m(9k!8=89Z%Q");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
        internal static IEnumerator prepare_Construction613f6252938e42a79fc450bacdabcb34()
        {
            var __builtinLogger__ = BlocklyLogger.EnterScope("_w~bE]xXEJew1BAR:kk]");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
        /// <summary>
        /// Here the wait is the last step and comes after ExitScope, so a caller yielding on bc
        /// resumes five seconds after the bubble appears.
        /// </summary>
        IEnumerator bc()
        {
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("W%Q7,h5VWP=Nbp0m[UC;");
__builtinLogger__.Log("6[W1U%!gOaH%+:~KWTNl");
__builtinLogger__.Log("]@jD:{.l^0$Y2p6flkFD");

Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("!!! Я сейчас взорвусь !!!");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return new WaitForSecondsRealtime(5f);
    }
        IEnumerator bd()
        {
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("u~6=.Yq%|=uz@xM:b)Pp");
__builtinLogger__.Log("*Dv9j%dij%]{6uG~P.Kr");
__builtinLogger__.Log("z?f6^B,zJk_jvdu~oT_^");

Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("У меня получилось!");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return new WaitForSecondsRealtime(5f);
    }
        IEnumerator be()
        {
            // Uses the same scope and log strings as bc; the two differ only in the message shown.
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("W%Q7,h5VWP=Nbp0m[UC;");
__builtinLogger__.Log("6[W1U%!gOaH%+:~KWTNl");
__builtinLogger__.Log("]@jD:{.l^0$Y2p6flkFD");

Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("Я запутался в проводах!");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return new WaitForSecondsRealtime(5f);
    }
        IEnumerator bf()
        {
            IBlocklyLogger __builtinLogger__ = BlocklyLogger.EnterScope("3;a#A!!QNk{p3k8mmyC}");
__builtinLogger__.Log(" *E60}tCIa0{B9ai0P}J");
__builtinLogger__.Log("w6zi!L_O#;<N.#}a#~<a");

Collection.Get(88).EduBotTextBubbles_0_ShowSpeechBubble("А вот и ты");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return new WaitForSecondsRealtime(5f);
    }
        internal static IEnumerator prepare_Construction935e3612deee49369d22a677e689f29f()
        {
            var __builtinLogger__ = BlocklyLogger.EnterScope("81Y?aO9d3]XR)Qu8|KXS");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
        internal static IEnumerator prepare_Construction9a8e9e2aa0164d2a9abd39a74a585b5b()
        {
            var __builtinLogger__ = BlocklyLogger.EnterScope("t!!5tA{*z1L,|y};9d!M");
BlocklyLogger.ExitScope(__builtinLogger__);

        yield return null;
    }
    }
}
