/*
 * Declares an empty VarwinObject subclass with no members of its own.
 */
using UnityEngine;
using Varwin;

namespace Varwin.Types.ScrewdriverSingle_c1fe65e17eb3444b9541493471a0b64f
{
	public class ScrewdriverSingle : global::Varwin.Public.VarwinObject
	{
	}
}
