namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// How float attribute values are written: whole numbers without ".0" (12.0 as "12").
    /// </summary>
    public static class FloatAttribute
    {
        public static string floatXmlRep(float value)
        {
            return global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero(global::java.lang.Float.valueOf(value));
        }
    }
}
