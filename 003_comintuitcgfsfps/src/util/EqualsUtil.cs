/*
 * Static areEqual overloads compare two values of the same kind, with bit-level checks for
 * floating point and null handling for objects; the private constructor keeps the class from being
 * instantiated.
 */
namespace com.intuit.cg.fs.fps.util
{
	public sealed class EqualsUtil : java.lang.Object
	{
		private EqualsUtil()
		{
		}

		public static bool areEqual(bool aThis, bool aThat)
		{
			int num = (aThis ? 1 : 0);
			int num2 = (aThat ? 1 : 0);
			return num == num2;
		}

		public static bool areEqual(char aThis, char aThat)
		{
			int num = (int)aThis;
			int num2 = (int)aThat;
			return num == num2;
		}

		public static bool areEqual(int aThis, int aThat)
		{
			return aThis == aThat;
		}

		public static bool areEqual(long aThis, long aThat)
		{
			return aThis == aThat;
		}

		public static bool areEqual(float aThis, float aThat)
		{
			// Comparing bit patterns makes NaN equal NaN and keeps 0.0f unequal to -0.0f, unlike
			// ==.
			return java.lang.Float.floatToIntBits(aThis) == java.lang.Float.floatToIntBits(aThat);
		}

		public static bool areEqual(double aThis, double aThat)
		{
			return java.lang.Double.doubleToLongBits(aThis) == java.lang.Double.doubleToLongBits(aThat);
		}

		public static bool areEqual(object aThis, object aThat)
		{
			// Two nulls are equal, null against non-null is not, otherwise the first value's
			// equals decides.
			return ((aThis != null) ? java.lang.Object.instancehelper_equals(aThis, aThat) : ((aThat == null) & true));
		}
	}
}
