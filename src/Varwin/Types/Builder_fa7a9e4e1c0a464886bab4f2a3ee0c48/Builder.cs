/*
 * Declares Builder, a VarwinObject subclass whose constructor only calls the base constructor.
 */
using Varwin.Public;

namespace Varwin.Types.Builder_fa7a9e4e1c0a464886bab4f2a3ee0c48
{
	public class Builder : VarwinObject
	{
		public Builder() : base()
		{
		}
	}
}
