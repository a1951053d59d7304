/*
 * Wraps a GameObject by fetching its VarwinObjectDescriptor and the ScrewdriverSingle found
 * beneath it, keeping both in readonly fields set once in the constructor.
 */
using UnityEngine;
using Varwin;

namespace Varwin.Types.ScrewdriverSingle_c1fe65e17eb3444b9541493471a0b64f
{
	#pragma warning disable 1591
	public partial class ScrewdriverSingleWrapper : global::Varwin.Wrapper
	{
		public readonly global::Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly ScrewdriverSingle ScrewdriverSingle_0;
		public ScrewdriverSingleWrapper(GameObject gameObject) : base(gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<global::Varwin.Public.VarwinObjectDescriptor>();
			// Passing true lets inactive children match; the cast throws if the first VarwinObject
			// found is not a ScrewdriverSingle.
			ScrewdriverSingle_0 = (global::Varwin.Types.ScrewdriverSingle_c1fe65e17eb3444b9541493471a0b64f.ScrewdriverSingle)VarwinObjectDescriptor.GetComponentInChildren<global::Varwin.Public.VarwinObject>(true);
		}
	}
	#pragma warning restore 1591
}
