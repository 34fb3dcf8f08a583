// Stand-in for Boo's runtime, not Boo: the three calls that PauseMenu and PingPong make, written
// from those callers. See README.md.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool ToBool(object value)
		{
			return value is bool b ? b : value != null;
		}

		public static bool UnboxBoolean(object value)
		{
			return (bool)value;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			return Equals(lhs, rhs);
		}
	}
}
