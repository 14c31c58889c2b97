namespace com.intuit.cg.fs.fps.util
{
    /// <summary>
    /// Float comparisons with a tolerance, for page coordinates, sizes and scales.
    /// </summary>
    public sealed class FloatUtil : global::java.lang.Object
    {
        /// <summary>
        /// Two floats closer than this are taken as equal.
        /// </summary>
        public const float EPSILON = 0.0001f;

        private FloatUtil()
        {
        }

        public static bool areEqual(float a, float b)
        {
            return compare(a, b, EPSILON) == 0;
        }

        public static bool isZero(float value)
        {
            return areEqual(value, 0f);
        }

        /// <summary>
        /// 0 when a and b differ by no more than epsilon, otherwise -1 or 1 as a is smaller or
        /// larger than b.
        /// </summary>
        public static int compare(float a, float b, float epsilon)
        {
            if (System.Math.Abs(a - b) <= epsilon)
                return 0;
            return a < b ? -1 : 1;
        }

        /// <summary>
        /// The float's text without a trailing ".0": 10.0 gives "10", 10.5 gives "10.5".
        /// </summary>
        public static string toStringSansDotZero(global::java.lang.Float value)
        {
            string text = value.toString();
            return text.EndsWith(".0", System.StringComparison.Ordinal) ? text.Substring(0, text.Length - 2) : text;
        }
    }
}
