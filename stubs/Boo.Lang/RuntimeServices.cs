// Stand-in for the Boo runtime (Boo.Lang), which NuGet does not serve: the two helpers that the
// scripts converted from Boo call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Numbers are equal by value across types; null equals only null; otherwise Equals.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == rhs;
			if (IsNumber(lhs) && IsNumber(rhs)) return System.Convert.ToDouble(lhs) == System.Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		static bool IsNumber(object o) { return o.GetType().IsPrimitive && !(o is bool) && !(o is char); }

		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}
