/*
 * Two collision handlers that drive scene objects by id through the object collection, as
 * coroutines in a partial scene-logic class. Each opens a logger scope, logs a block id before
 * each action, and closes the scope before its final yield. Motions started with StartCoroutine
 * are awaited one at a time, so every move finishes before the next step runs. Rotation and
 * position setters apply at once, with no waiting.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using Varwin;
using Varwin.UI;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene8 : SceneLogic
    {
        /// <summary>
        /// Moves object 31 toward object 85 at speed 1, then resets its rotation to zero and places
        /// it at fixed coordinates. The first and second collision arguments are not read here.
        /// </summary>
        private IEnumerator CollisionHandler9(dynamic first, dynamic second)
        {
            /*BlocksJsonStart {
                uuid: "|K0[CIs@(GdcYx72N]Y%",
                code_type: "WHEN",
                data: [{
                        id: "p+/Pd?18?c.;|TrqUQ-T",
                        data: [{
                                id: "G.eUrKZACy2x(gWJBm{P",
                                data: [{
                                        id: ".l$dQ.9UDNUF:v)zk-%r",
                                        data: [{
                                            id: ",5Oj+DluO8ur4iRV2GkO"
                                        }]
                                    }
                                ]
                            }
                        ]
                    }
                ]
            } BlocksJsonEnd */
            IBlocklyLogger logger = BlocklyLogger.EnterScope("|K0[CIs@(GdcYx72N]Y%");
            // The ids logged here and below follow the same order and ids as the block JSON above,
            // so the log shows which block is running.
            logger.Log("p+/Pd?18?c.;|TrqUQ-T");
            logger.Log("G.eUrKZACy2x(gWJBm{P");
            // Yielding the started coroutine suspends this handler until the move finishes, so the
            // rotation and position resets below run only after arrival.
            yield return StartCoroutine(Collection.Get(31).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(85), 1)); // data: [["Platform", {"type":"CODE_VARIANT","value":"base"},"Right platform connected"],["1", {"type":"CODE_VARIANT","value":"base"},"1м/с"]]
            logger.Log(".l$dQ.9UDNUF:v)zk-%r");
            // A zero vector for all three axes replaces whatever rotation object 31 had after the
            // move.
            Collection.Get(31).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, 0, 0)); // data: [["Crane", {"type":"CODE_VARIANT","value":"base"},0,0,0]]
            logger.Log(",5Oj+DluO8ur4iRV2GkO");
            // Runs after the move and places object 31 directly at these coordinates, so its final
            // position is this point and not the point where the move ended.
            Collection.Get(31).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(11.858, 0.777971, 26.22906)); // data: [["Crane", {"type":"CODE_VARIANT","value":"base"},11.858,0.777971,26.22906]]
            // Reached only after the move above has finished.
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }

        /// <summary>
        /// Sends object 15 back and forth between objects 32 and 34 ten times, then sets object
        /// 31's rotation and position and moves object 31 to object 36.
        /// </summary>
        private IEnumerator CollisionHandler10(dynamic first, dynamic second)
        {
            /*BlocksJsonStart {
                uuid: "93UJ7.,RCHVd`Z[x@teq",
                code_type: "WHEN",
                data: [{
                        id: "Xr7zlY#:XYu5{Gt3b*?f",
                        data: [{
                                id: "vECMTL1iA3v3K(LqEr(r",
                                data: [{
                                        id: "cvPk%GE!)@Wa{g7%@}Kf",
                                        extraState: {
                                            repeats: 10
                                        },
                                        data: [{
                                            id: "*c%^@FMQ%T9d?1Xp@`u=",
                                            data: [{
                                                    id: "6d7.QYE@/6{d,mfkUL2g",
                                                    data: [{
                                                        id: "$pli/l=eN~A@(tRX.LB=",
                                                        data: [{
                                                            id: "0tL=u7).;2mjiN^mQm{$",
                                                            data: [{
                                                                id: "pkgD`-u%@`Z=;QH2!AML",
                                                                data: [{
                                                                        id: "vRHnrb%^ov#%sfvyvn#2",
                                                                        data: [{
                                                                            id: "[A`VJqp4Y}~m?tlkVz)o"
                                                                        }]
                                                                    }
                                                                ]
                                                            }
                                                        ]
                                                    }]
                                                }
                                            ]
                                        }]
                                    }
                                ]
                            }
                        ]
                    }
                ]
            } BlocksJsonEnd */
            IBlocklyLogger logger = BlocklyLogger.EnterScope("93UJ7.,RCHVd`Z[x@teq");
            logger.Log("Xr7zlY#:XYu5{Gt3b*?f");
            logger.Log("vECMTL1iA3v3K(LqEr(r");
            // The repeat count is fixed at 10, matching the block's repeats field. Each pass
            // yields two awaited moves, so the loop makes 20 moves one after another.
            for (int repeat_end2 = 10, count2 = 0; count2 < repeat_end2; count2++)
            {
                logger.Log("cvPk%GE!)@Wa{g7%@}Kf");
                // Turns object 15 about Y toward object 32 right before the move to it. The turn
                // is not awaited, so it is applied as the move starts.
                Collection.Get(15).GetBehaviour<RotateBehaviour>().RotateToObjectAtAxis(Collection.Get(32), RotateBehaviour.RotationToObjectAroundAxis.Y); // data: [["22", {"type":"CODE_VARIANT","value":"base"},"22","Y"]]
                logger.Log("*c%^@FMQ%T9d?1Xp@`u=");
                // Awaited at speed 2, so the turn toward object 34 below waits until object 15 has
                // finished moving to object 32.
                yield return StartCoroutine(Collection.Get(15).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(32), 2)); // data: [["22", {"type":"CODE_VARIANT","value":"base"},"Left platform connected"],["2", {"type":"CODE_VARIANT","value":"base"},"2м/с"]]
                logger.Log("6d7.QYE@/6{d,mfkUL2g");
                Collection.Get(15).GetBehaviour<RotateBehaviour>().RotateToObjectAtAxis(Collection.Get(34), RotateBehaviour.RotationToObjectAroundAxis.Y); // data: [["23", {"type":"CODE_VARIANT","value":"base"},"23","Y"]]
                logger.Log("$pli/l=eN~A@(tRX.LB=");
                // Completes one pass at object 34. The next pass turns back toward object 32.
                yield return StartCoroutine(Collection.Get(15).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(34), 2)); // data: [["23", {"type":"CODE_VARIANT","value":"base"},"Left platform connected"],["2", {"type":"CODE_VARIANT","value":"base"},"2м/с"]]
            }
            logger.Log("0tL=u7).;2mjiN^mQm{$");
            // Runs once, after all ten passes, and sets object 31's rotation to 270 on X and Y and
            // 0 on Z.
            Collection.Get(31).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(270, 270, 0)); // data: [["Crane", {"type":"CODE_VARIANT","value":"base"},270,270,0]]
            logger.Log("pkgD`-u%@`Z=;QH2!AML");
            // One more move of object 15 to object 32, at speed 1 instead of the speed 2 used in
            // the loop. Object 15 therefore ends at object 32.
            yield return StartCoroutine(Collection.Get(15).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(32), 1)); // data: [["22", {"type":"CODE_VARIANT","value":"base"},"Left platform connected"],["1", {"type":"CODE_VARIANT","value":"base"},"1м/с"]]
            logger.Log("vRHnrb%^ov#%sfvyvn#2");
            // Places object 31 here at once, so the move below starts from this point.
            Collection.Get(31).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(-5.47, 1, 24.005)); // data: [["Crane", {"type":"CODE_VARIANT","value":"base"},-5.47,1,24.005]]
            logger.Log("[A`VJqp4Y}~m?tlkVz)o");
            // Moves object 31 from that point to object 36 at speed 2, and the scope closes only
            // after it arrives.
            yield return StartCoroutine(Collection.Get(31).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(36), 2)); // data: [["Crane", {"type":"CODE_VARIANT","value":"base"},"23 truck platform"],["2", {"type":"CODE_VARIANT","value":"base"},"2м/с"]]
            BlocklyLogger.ExitScope(logger);
            yield return true;
        }
    }
}
