/*
 * Wraps a scene GameObject so its Board component can be reached through the object's
 * VarwinObjectDescriptor.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;
namespace Varwin.Types.Board_112178d4f5f24831a9438d8983d90d8e
{
	public class Board : Varwin.Public.VarwinObject
	{
		
	}
	
	public partial class BoardWrapper : Varwin.Wrapper
	{
		public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly Board Board_0;
		
		public BoardWrapper(GameObject gameObject) : base(gameObject)
		{
			this.VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
			// The search covers the descriptor's own object and its children, inactive ones
			// included; a differently typed first match makes the cast throw.
			this.Board_0 = (Varwin.Types.Board_112178d4f5f24831a9438d8983d90d8e.Board)this.VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
		}
	}
}
