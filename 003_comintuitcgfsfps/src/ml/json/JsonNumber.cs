/*
 * Wraps a java.lang.Number as a JSON number. The static of overloads normalize values before
 * wrapping: an Integer is kept as it is, and a Float equal to its int value becomes an Integer. A
 * Double or BigDecimal within about 0.001 of its truncated long becomes a Long, and any other
 * value keeps its original object. Text goes through the string constructor, which stores a
 * BigDecimal, and toString prints the stored Number's own text.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    public sealed class JsonNumber : global::com.intuit.cg.fs.fps.ml.json.JsonElement
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(45)]
        public static global::com.intuit.cg.fs.fps.ml.json.JsonNumber of(global::java.lang.Integer value)
        {
            return new global::com.intuit.cg.fs.fps.ml.json.JsonNumber((global::java.lang.Number)value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 191, 98, 103, 143, 135 })]
        public static global::com.intuit.cg.fs.fps.ml.json.JsonNumber of(global::java.lang.Float value)
        {
            global::java.lang.Number number =
            (global::java.lang.Number)value;
            // intValue truncates toward zero, so 3.7f gives 3 and areEqual then decides whether 3
            // matches 3.7. For 3.0f it matches and Integer 3 is stored.
            int intValue = value.intValue();
            if (global::com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)intValue, value.floatValue()))
            {
                number = global::java.lang.Integer.valueOf(intValue);
            }
            return new global::com.intuit.cg.fs.fps.ml.json.JsonNumber(number);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 10, 98, 103, 159, 9, 135 })]
        public static global::com.intuit.cg.fs.fps.ml.json.JsonNumber of(global::java.lang.Double value)
        {
            global::java.lang.Number number =
            (global::java.lang.Number)value;
            // longValue truncates toward zero, so for positive values only those just above a
            // whole number pass the tolerance. 4.0005 gives 4 with a difference of 0.0005 and is
            // stored as Long 4. 3.9995 gives 3 with a difference of 0.9995 and stays a Double.
            long longValue = value.longValue();
            // The exact compare accepts whole values such as 5.0 at once; the 0.001 threshold is a
            // float literal widened to double.
            if (global::java.lang.Double.compare((double)longValue, value.doubleValue()) == 0 || global::java.lang.Math.abs(longValue - value.doubleValue()) <= 0.001F)
            {
                number = global::java.lang.Long.valueOf(longValue);
            }
            return new global::com.intuit.cg.fs.fps.ml.json.JsonNumber(number);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 21, 98, 103, 159, 8, 135 })]
        public static global::com.intuit.cg.fs.fps.ml.json.JsonNumber of(global::java.math.BigDecimal value)
        {
            global::java.lang.Number number =
            (global::java.lang.Number)value;
            long longValue = value.longValue();
            // A compareTo result below 1 means the difference is at most the threshold. For
            // 2.0004, subtracting 2 leaves 0.0004, so Long 2 is stored. The threshold is 0.001F
            // widened to double, which is slightly above 0.001.
            if (value.subtract(global::java.math.BigDecimal.valueOf(longValue)).abs().compareTo(global::java.math.BigDecimal.valueOf((double)0.001F)) < 1)
            {
                number = global::java.lang.Long.valueOf(longValue);
            }
            return new global::com.intuit.cg.fs.fps.ml.json.JsonNumber(number);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 104, 113 })]
        public JsonNumber(global::java.lang.Number value)
        {
            // A null Number throws NullPointerException from requireNonNull, so value is never
            // null after construction.
            this.value = (global::java.lang.Number)global::java.util.Objects.requireNonNull((object)value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 168, 255, 7, 69, 226, 61, 129, 144 })]
        public JsonNumber(string value)
        {
            try
            {
                // Keeps the exact decimal as a BigDecimal, so "1.50" keeps its scale. A null
                // string throws NullPointerException rather than the JsonDocumentException below.
                this.value = new global::java.math.BigDecimal((string)global::java.util.Objects.requireNonNull((object)value));
            }
            catch (global::java.lang.NumberFormatException)
            {
                // Only NumberFormatException is translated here, and the new exception carries
                // just this message.
                throw new global::com.intuit.cg.fs.fps.ml.json.JsonDocumentException("Invalid number format");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 33, 105 })]
        protected internal override void writeTo(global::com.intuit.cg.fs.fps.ml.json.JsonWriter w)
        {
            w.append((global::com.intuit.cg.fs.fps.ml.json.JsonElement)this);
        }

        public global::java.lang.Number getValue()
        {
            return this.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(98)]
        public override string toString()
        {
            // The output is the stored Number's own toString, so Long 4 prints as 4 and BigDecimal
            // 1.50 prints as 1.50.
            return global::java.lang.Object.instancehelper_toString((object)this.value);
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::java.lang.Number value;
    }
}
