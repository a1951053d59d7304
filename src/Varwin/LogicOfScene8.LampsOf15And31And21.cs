/*
 * Three endless coroutines each poll one object's grab state once per frame and set a paired
 * light's intensity to 8 while it is grabbed and to 0 otherwise: object 15 drives light 63, object
 * 31 drives light 87, and object 21 drives light 65. Each opens its own logger scope and logs on
 * entry and on every branch taken. The coroutines share no state and run independently, and none
 * finishes on its own.
 */
using System.Collections;
using System.Collections.Generic;
using Varwin.Core.Behaviours.ConstructorLib;
using UnityEngine;
using Varwin;

namespace Varwin
{
    public partial class LogicOfScene8 : SceneLogic
    {
        /// <summary>
        /// The intensity is set on every pass, not only when the grab state changes, so the light
        /// follows a grab or release within one frame.
        /// </summary>
        IEnumerator prepare_Construction878417fc7e5449129895f44dc7399e97()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("2`0uyG^qSwt:OGt4.Al_");
            logger.Log("]{n05l2mIe?f/eRh~FG+");
            // This loop never exits by itself, so the coroutine runs until whatever started it
            // stops it.
            while (true)
            {
                logger.Log(";Sqm!;j_O]j}?JdTKvb}");
                if (VCompare.NotEmpty(Collection.Get(15).GetBehaviour<InteractionBehaviour>().IsGrabbed()))
                {
                    logger.Log("iv.rZPLI}TW[W~]i{[o3");
                    Collection.Get(63).GetBehaviour<LightBehaviour>().ChangeIntensity(8);
                }
                else
                {
                    logger.Log("uW56ev)MNCYY|r~;7~g0");
                    Collection.Get(63).GetBehaviour<LightBehaviour>().ChangeIntensity(0);
                }
                // Yielding null suspends until the next frame; without it the loop would never
                // return control and would stall the frame.
                yield return null;
            }
        }

        /// <summary>
        /// Uses the same polling pattern as above, pairing object 31 with light 87.
        /// </summary>
        IEnumerator prepare_Construction2b35010c47f540fb80273d2936157022()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("`MaAeR47CyI`8=(uu}s9");
            logger.Log(")UWb]|[m0tc5h$kRA!@K");
            while (true)
            {
                logger.Log("yri$2]?L~EVLz7WD#ViP");
                if (VCompare.NotEmpty(Collection.Get(31).GetBehaviour<InteractionBehaviour>().IsGrabbed()))
                {
                    logger.Log(".cgrk]l@T3BvAB6fH@V4");
                    Collection.Get(87).GetBehaviour<LightBehaviour>().ChangeIntensity(8);
                }
                else
                {
                    logger.Log("2x/E@p{KtiOXF8ws5f*;");
                    Collection.Get(87).GetBehaviour<LightBehaviour>().ChangeIntensity(0);
                }
                yield return null;
            }
        }

        /// <summary>
        /// Uses the same polling pattern, pairing object 21 with light 65.
        /// </summary>
        IEnumerator prepare_Constructionbb1c392e7b8845dca46e2bac00fcdccb()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("qD-Y.F7t!52Fny8m(v`i");
            logger.Log("z,q?g`|+2G!F0BhF3_4P");
            while (true)
            {
                logger.Log("UKW)|hdE./*#TW(n_ct9");
                if (VCompare.NotEmpty(Collection.Get(21).GetBehaviour<InteractionBehaviour>().IsGrabbed()))
                {
                    logger.Log("uRlT?LfK3e}w.tO*FY1t");
                    Collection.Get(65).GetBehaviour<LightBehaviour>().ChangeIntensity(8);
                }
                else
                {
                    logger.Log("z%v{w$1(EWG9!@b~]A[@");
                    Collection.Get(65).GetBehaviour<LightBehaviour>().ChangeIntensity(0);
                }
                yield return null;
            }
        }
    }
}
