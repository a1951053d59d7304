/*
 * Three endless coroutines each tie one grabbable object to one light. On every pass, the light's
 * intensity is set to 8 if its object reports being grabbed, and to 0 otherwise. The pairs are
 * object 25 with light 73, object 19 with light 71, and object 23 with light 69. The coroutines
 * share no state, so each pair runs on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Core.Behaviours.ConstructorLib;
using Random = UnityEngine.Random;

namespace Varwin
{
	public partial class LogicOfScene8 : SceneLogic
	{
		private IEnumerator prepare_Constructionf7761c2de00043c5825ad8230cf63312()
		{
			var logger = BlocklyLogger.EnterScope("b1uv|g:f_%2^d=eX3F/#");
			logger.Log("vd8J#;9-8c!D$GNnF}H|");

			// The loop never exits, so the light keeps following the grab state until the
			// coroutine is stopped from outside.
			while (true)
			{
				logger.Log("lXdI7Nw@]E3;ICTjA^@q");
				if (VCompare.NotEmpty(Collection.Get(25).GetBehaviour<InteractionBehaviour>().IsGrabbed()))
				{
					logger.Log("3Fh}g^,cb{V4Yz?xLU4D");
					// Intensity is written again on every pass, even when the grab state has not
					// changed.
					Collection.Get(73).GetBehaviour<LightBehaviour>().ChangeIntensity(8);
				}
				else
				{
					logger.Log("R*;$q(EIFP1LUn3Ew|3^");
					Collection.Get(73).GetBehaviour<LightBehaviour>().ChangeIntensity(0);
				}
				
				// Yielding null resumes on the next frame. Without it, this infinite loop would
				// never hand control back and would hang that frame.
				yield return null;
			}
		}

		private IEnumerator prepare_Constructionf29a031df3374b75876f4ef1637ed36f()
		{
			var logger = BlocklyLogger.EnterScope("M*wOM9tam5M-QFfWxgJ*");
			logger.Log("P+`]7o|JDE517vj^B:B_");

			while (true)
			{
				logger.Log("K;7p#riHttk`KYiDX4Z|");
				if (VCompare.NotEmpty(Collection.Get(19).GetBehaviour<InteractionBehaviour>().IsGrabbed()))
				{
					logger.Log("zL[}C`Ni.{1*{h?IWJK@");
					Collection.Get(71).GetBehaviour<LightBehaviour>().ChangeIntensity(8);
				}
				else
				{
					logger.Log("ltFPbGQk%JTkE*Cj~a_m");
					Collection.Get(71).GetBehaviour<LightBehaviour>().ChangeIntensity(0);
				}
				
				// Same per-frame pacing as the coroutine for object 25.
				yield return null;
			}
		}

		private IEnumerator prepare_Construction59b3b372cf2146feaf12110a9a1215b1()
		{
			var logger = BlocklyLogger.EnterScope("SV4p:H$Tcaze[2W:Lp|.");
			logger.Log(":.t%5;B~^#.;;JERQi^*");

			while (true)
			{
				logger.Log(";q}I0$K;R^kv^kl{0,[C");
				if (VCompare.NotEmpty(Collection.Get(23).GetBehaviour<InteractionBehaviour>().IsGrabbed()))
				{
					logger.Log("w.U}c=:i$;CfEKgx8g.,");
					Collection.Get(69).GetBehaviour<LightBehaviour>().ChangeIntensity(8);
				}
				else
				{
					logger.Log("+C`^29Y{hz~{hTB+%he=");
					Collection.Get(69).GetBehaviour<LightBehaviour>().ChangeIntensity(0);
				}
				
				// Same per-frame pacing as the coroutine for object 25.
				yield return null;
			}
		}
	}
}
