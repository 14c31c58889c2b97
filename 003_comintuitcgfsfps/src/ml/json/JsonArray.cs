/*
 * Represents an immutable JSON array. Its constructors pass varargs arrays and Java collections
 * through Containers.list into the Container constructor, which keeps only the result of
 * immutable(). Callers read the elements back either as that Container or as a lazy stream cast to
 * JsonObject. Writing is handed to JsonWriter, both when a parent writer reaches the array through
 * writeTo and when toString renders the array alone into an in-memory StringWriter. A shared EMPTY
 * instance, built once at type initialization from a zero-length array, serves callers that need
 * an array with no elements.
 */
namespace com.intuit.cg.fs.fps.ml.json
{
    public sealed class JsonArray : global::com.intuit.cg.fs.fps.ml.json.JsonElement
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 110 })]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Collection<Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;)V")]
        public JsonArray(global::java.util.Collection elements)
            : this(global::com.intuit.cg.fs.fps.util.Containers.list(elements))
        {
        }

        [global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;")]
        public global::com.intuit.cg.fs.fps.util.Container getElements()
        {
            return this.elements;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(51)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<Lcom/intuit/cg/fs/fps/ml/json/JsonObject;>;")]
        public global::java.util.stream.Stream streamElementsAsObject()
        {
            // The cast is lazy: nothing is checked until a terminal operation pulls elements. The
            // first element that is not a JsonObject then makes CastFunction throw, so for [{...},
            // 5] the object passes and the number fails.
            return this.elements.stream().map((global::java.util.function.Function)new
            global::com.intuit.cg.fs.fps.ml.json.JsonArray.CastFunction(global::ikvm.runtime.Util.getClassFromTypeHandle(
            typeof(global::com.intuit.cg.fs.fps.ml.json.JsonObject).TypeHandle)));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 178, 104, 108 })]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;)V")]
        public JsonArray(global::com.intuit.cg.fs.fps.util.Container elements)
        {
            // Every other constructor ends here, so elements always holds the immutable() result;
            // a null container fails before the field is set.
            this.elements = elements.immutable();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 169, 110 })]
        public JsonArray(params global::com.intuit.cg.fs.fps.ml.json.JsonElement[] elements)
            : this(global::com.intuit.cg.fs.fps.util.Containers.list((object[])elements))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 7, 105 })]
        protected internal override void writeTo(global::com.intuit.cg.fs.fps.ml.json.JsonWriter w)
        {
            // Called while a JsonWriter walks a tree; passing this back lets the writer's
            // JsonArray overload of append do the formatting.
            w.append(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 13, 102, 136, 121, 232, 61, 223, 15 })]
        public override string toString()
        {
            // Renders the array on its own with a fresh JsonWriter over an in-memory buffer, in
            // the manner of a try-with-resources block.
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
                // If append fails, close is still attempted; any failure in close is attached to
                // the original exception as suppressed, and the original is rethrown so the caller
                // sees the append error.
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
            // On success the writer is closed first, and the buffer's text is read only after
            // close has run.
            writer.close();
            return stringWriter.toString();
        }

        [global::IKVM.Attributes.LineNumberTable(21)]
        static JsonArray()
        {
            // Runs once at type initialization, going through the params constructor with zero
            // elements.
            global::com.intuit.cg.fs.fps.ml.json.JsonArray.empty = new
            global::com.intuit.cg.fs.fps.ml.json.JsonArray(new
            global::com.intuit.cg.fs.fps.ml.json.JsonElement[0]);
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.intuit.cg.fs.fps.ml.json.JsonArray EMPTY
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.intuit.cg.fs.fps.ml.json.JsonArray.empty;
            }
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;")]
        private global::com.intuit.cg.fs.fps.util.Container elements;

        internal static global::com.intuit.cg.fs.fps.ml.json.JsonArray empty;

        /// <summary>
        /// java.util.function.Function adapter used by streamElementsAsObject. Its compose and
        /// andThen delegate to the interface's default implementations.
        /// </summary>
        private sealed class CastFunction : global::java.util.function.Function
        {
            private readonly global::java.lang.Class targetClass;

            internal CastFunction(global::java.lang.Class targetClass)
            {
                this.targetClass = targetClass;
            }

            public object apply(object element)
            {
                // Casts to JsonElement, then through targetClass.cast, then to JsonObject, so an
                // element of any other type makes apply throw. A null element passes through all
                // three casts and comes out as null.
                return (global::com.intuit.cg.fs.fps.ml.json.JsonObject)this.targetClass.cast((object)(global::com.intuit.cg.fs.fps.ml.json.JsonElement)element);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose((global::java.util.function.Function)this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen((global::java.util.function.Function)this, after);
            }
        }
    }
}
