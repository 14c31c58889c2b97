/*
 * Models JSON null as one shared instance. The private constructor leaves the static initializer
 * as the only creator, so comparing identity against INSTANCE, as notEqual does, is enough to
 * detect null elements.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    public sealed class JsonNull : global::com.intuit.cg.fs.fps.ml.json.JsonElement
    {
        public static bool notEqual(global::com.intuit.cg.fs.fps.ml.json.JsonElement element)
        {
            // This is a reference comparison, so it returns true for every other element and also
            // for a C# null reference, since that is not the instance.
            return (object)global::com.intuit.cg.fs.fps.ml.json.JsonNull.instance != (object)element;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 136 })]
        private JsonNull()
        {
        }

        [global::IKVM.Attributes.LineNumberTable(14)]
        static JsonNull()
        {
            global::com.intuit.cg.fs.fps.ml.json.JsonNull.instance = new
            global::com.intuit.cg.fs.fps.ml.json.JsonNull();
        }

        public string getValue()
        {
            // Unlike JsonString.getText, this gives no text; callers get a C# null.
            return (string)null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 105 })]
        protected internal override void writeTo(global::com.intuit.cg.fs.fps.ml.json.JsonWriter w)
        {
            // The cast selects the writer's append overload that takes a general JsonElement.
            w.append((global::com.intuit.cg.fs.fps.ml.json.JsonElement)this);
        }

        public override string toString()
        {
            // Returns the fixed JSON literal without using a writer.
            return "null";
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.intuit.cg.fs.fps.ml.json.JsonNull INSTANCE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.intuit.cg.fs.fps.ml.json.JsonNull.instance;
            }
        }

        internal static global::com.intuit.cg.fs.fps.ml.json.JsonNull instance;
    }
}
