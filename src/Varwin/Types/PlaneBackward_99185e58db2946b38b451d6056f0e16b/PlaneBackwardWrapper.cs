/*
 * Wraps a scene GameObject by caching its VarwinObjectDescriptor and the first VarwinObject found
 * under that descriptor, cast to PlaneBackward.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Types.PlaneBackward_99185e58db2946b38b451d6056f0e16b;
using Varwin.Public;
using Varwin.WWW;

namespace Varwin.Types.PlaneBackward_99185e58db2946b38b451d6056f0e16b
{
	#region Object Wrapper
	/// <summary>
	/// PlaneBackward
	/// </summary>
	public partial class PlaneBackwardWrapper : Varwin.Wrapper
	{
		public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly PlaneBackward PlaneBackward_0;
		public PlaneBackwardWrapper(GameObject gameObject) : base (gameObject) 
		{
			VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
			// Passing true includes inactive children in the search; the cast throws if the
			// VarwinObject found is not a PlaneBackward.
			PlaneBackward_0 = (PlaneBackward) VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
		}

	}
	#endregion
}
