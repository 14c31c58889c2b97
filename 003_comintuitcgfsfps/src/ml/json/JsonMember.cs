/*
 * Holds one key/value pair of a JSON object as a JsonString key and a JsonElement value. Each
 * convenience constructor turns its raw value into an element and chains to the (JsonString,
 * JsonElement) constructor, which is the only one that assigns the fields. Strings become
 * JsonString, Boolean goes through JsonBoolean.of, and numbers go through the JsonNumber.of
 * overloads, which may turn near-integer Float, Double and BigDecimal values into Integer or Long.
 * Output goes through JsonWriter, either from a parent writer via writeTo or on its own via
 * toString.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    public sealed class JsonMember : global::com.intuit.cg.fs.fps.ml.json.JsonElement
    {
        /// <summary>
        /// Assigned only in the main constructor; nothing here rejects a null key or value.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.json.JsonString key;

        private global::com.intuit.cg.fs.fps.ml.json.JsonElement value;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 2, 111 })]
        public JsonMember(string key, global::com.intuit.cg.fs.fps.ml.json.JsonElement value)
            : this(new global::com.intuit.cg.fs.fps.ml.json.JsonString(key), value)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 111 })]
        public JsonMember(string key, string value)
            : this(key, (global::com.intuit.cg.fs.fps.ml.json.JsonElement)new global::com.intuit.cg.fs.fps.ml.json.JsonString(value))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 6, 104, 103, 103 })]
        public JsonMember(global::com.intuit.cg.fs.fps.ml.json.JsonString key, global::com.intuit.cg.fs.fps.ml.json.JsonElement value)
        {
            this.key = key;
            this.value = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 169, 111 })]
        public JsonMember(string key, global::java.lang.Boolean value)
            : this(key, (global::com.intuit.cg.fs.fps.ml.json.JsonElement)global::com.intuit.cg.fs.fps.ml.json.JsonBoolean.of(value))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 111 })]
        public JsonMember(string key, global::java.lang.Integer value)
            : this(key, (global::com.intuit.cg.fs.fps.ml.json.JsonElement)global::com.intuit.cg.fs.fps.ml.json.JsonNumber.of(value))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 111 })]
        public JsonMember(string key, global::java.lang.Float value)
            : this(key, (global::com.intuit.cg.fs.fps.ml.json.JsonElement)global::com.intuit.cg.fs.fps.ml.json.JsonNumber.of(value))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 111 })]
        public JsonMember(string key, global::java.lang.Double value)
            : this(key, (global::com.intuit.cg.fs.fps.ml.json.JsonElement)global::com.intuit.cg.fs.fps.ml.json.JsonNumber.of(value))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 189, 111 })]
        public JsonMember(string key, global::java.math.BigDecimal value)
            : this(key, (global::com.intuit.cg.fs.fps.ml.json.JsonElement)global::com.intuit.cg.fs.fps.ml.json.JsonNumber.of(value))
        {
        }

        public global::com.intuit.cg.fs.fps.ml.json.JsonString getKey()
        {
            return this.key;
        }

        public global::com.intuit.cg.fs.fps.ml.json.JsonElement getValue()
        {
            return this.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 24, 105 })]
        protected internal override void writeTo(global::com.intuit.cg.fs.fps.ml.json.JsonWriter w)
        {
            // Hands the member back to the writer's JsonMember overload of append, which is used
            // when an enclosing object is written.
            w.append(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 30, 102, 136, 121, 232, 61, 223, 15 })]
        public override string toString()
        {
            // Renders only this pair with a fresh writer over an in-memory buffer. If append
            // fails, close is tried, any close error is added as suppressed, and the original
            // error is rethrown.
            global::java.io.StringWriter stringWriter =
            new global::java.io.StringWriter();
            global::com.intuit.cg.fs.fps.ml.json.JsonWriter writer =
            new global::com.intuit.cg.fs.fps.ml.json.JsonWriter((global::java.io.Writer)
            stringWriter, true);
            try
            {
                writer.append(this);
            }
            catch (global::System.Exception ex)
            {
                try
                {
                    writer.close();
                }
                catch (global::System.Exception ex2)
                {
                    global::java.lang.Throwable.instancehelper_addSuppressed(ex, ex2);
                }
                throw;
            }
            // Close runs before the buffered text is read and returned.
            writer.close();
            return stringWriter.toString();
        }
    }
}
