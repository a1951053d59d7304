/*
 * Wraps a GameObject and, at construction, caches its VarwinObjectDescriptor and the ScrewSingle
 * found beneath it.
 */
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.ScrewSingle_5fb898f84eef417e835d838ab38b4c63
{
	public partial class ScrewSingleWrapper: Varwin.Wrapper
	{
		public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly ScrewSingle ScrewSingle_0;
		public ScrewSingleWrapper(GameObject gameObject) : base(gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
			// Passing true also searches inactive children; the cast throws if the first
			// VarwinObject found is another type.
			ScrewSingle_0 = (ScrewSingle)VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
		}
	}
}
