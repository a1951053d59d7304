/*
 * Declares PlaneBackward as an empty subclass of VarwinObject, so it carries only the behaviour it
 * inherits.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Errors;
using Varwin.Public;
using Math = System.Math;
using Object = UnityEngine.Object;

namespace Varwin.Types.PlaneBackward_99185e58db2946b38b451d6056f0e16b
{
	#region Object Model
	public class PlaneBackward : VarwinObject
	{
	}
	#endregion

}
