/*
 * Wraps a raw string as a JSON string element. toString returns the text itself, while writing it
 * inside a document goes through JsonWriter's JsonString overload via writeTo.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    public sealed class JsonString : global::com.intuit.cg.fs.fps.ml.json.JsonElement
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 104, 103 })]
        public JsonString(string text)
        {
            // There is no null check, so both getText and toString can return null.
            this.text = text;
        }

        public string getText()
        {
            return this.text;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 105 })]
        protected internal override void writeTo(global::com.intuit.cg.fs.fps.ml.json.JsonWriter w)
        {
            w.append(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(35)]
        public override string toString()
        {
            // Returns the stored text as it is, so for the text a"b the result is a"b, with no
            // surrounding quotes and no escaping.
            return this.getText();
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string text;
    }
}
