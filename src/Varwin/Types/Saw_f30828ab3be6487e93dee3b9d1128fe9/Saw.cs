/*
 * Defines a Saw object type and a wrapper that, from a GameObject, reads its descriptor and then
 * the Saw component found in that descriptor's hierarchy.
 */
using Varwin;
using Varwin.Public;
using Varwin.Data;
using Varwin.PlatformAdapter;
using UnityEngine;

namespace Varwin.Types.Saw_f30828ab3be6487e93dee3b9d1128fe9
{
	/// <summary>
	/// Класс объекта 
	/// </summary>
	public class Saw : VarwinObject
	{
		public Saw() : base()
		{
		} 
	}

	public partial class SawWrapper : Wrapper
	{
		public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly Saw Saw_0;
		public SawWrapper(GameObject gameObject) : base(gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
			// The search includes inactive children. The cast throws if the first VarwinObject
			// found is not a Saw.
			Saw_0 = (Saw)VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
		}
	}
}
