/*
 * Declares a Varwin object type that adds nothing to its VarwinObject base except a parameterless
 * constructor.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using Varwin.WWW;
using Object = UnityEngine.Object;

namespace Varwin.Types.ScrewSingle_5fb898f84eef417e835d838ab38b4c63
{
	public class ScrewSingle : Varwin.Public.VarwinObject
	{
		public ScrewSingle()
		{
		}
	}
}
