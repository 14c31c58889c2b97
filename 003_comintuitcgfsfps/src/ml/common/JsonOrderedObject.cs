/*
 * A JSON object that keeps its keys in insertion order, backed by a LinkedHashMap. put and get
 * pass straight through to the map. toJson writes each entry as a serialized key, a colon and a
 * serialized value, with commas between entries and braces around them. The string overload wraps
 * any IOException in JsonDocumentException instead of dropping it.
 */
namespace com.intuit.cg.fs.fps.ml.common
{
	public class JsonOrderedObject : global::java.lang.Object, global::com.github.cliftonlabs.json_simple.Jsonable
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;")]
		private global::java.util.Map @map;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 104, 107 })]
        public JsonOrderedObject()
        {
            map = new global::java.util.LinkedHashMap();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(23)]
        public virtual object put(string key, object value)
        {
            // Returns the value previously stored under the key, or null; replacing a value leaves
            // the key where it was first inserted.
            return map.put(key, value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 0, 98, 113, 104, 136, 131, 196, 136, 108, 108, 104, 108, 98, 106 })]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        public virtual void toJson(global::java.io.Writer writable)
        {
            // Nonzero until the first entry is written, so no comma comes before the first entry.
            int num = 1;
            global::java.util.Iterator iterator = map.entrySet().iterator();
            // Character 123 is the opening brace, 44 the comma, 58 the colon and 125 the closing
            // brace, so an empty map writes {}.
            writable.write(123);
            while (true)
            {
                bool flag = !iterator.hasNext();
                if (flag)
                {
                    break;
                }
                bool flag2 = num != 0;
                if (flag2)
                {
                    num = 0;
                }
                else
                {
                    writable.write(44);
                }
                global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
                // Keys go through Jsoner.serialize, the same path as values, rather than being
                // written as raw text.
                global::com.github.cliftonlabs.json_simple.Jsoner.serialize(entry.getKey(), writable);
                writable.write(58);
                global::com.github.cliftonlabs.json_simple.Jsoner.serialize(entry.getValue(), writable);
            }
            writable.write(125);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(28)]
        public virtual object get(string key)
        {
            // Returns null both for a missing key and for a key stored with a null value.
            return map.@get(key);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 166, 249, 69, 226, 61, 129, 140 })]
        public virtual string toJson()
        {
            global::java.io.StringWriter stringWriter = new global::java.io.StringWriter();
            try
            {
                toJson(stringWriter);
            }
            catch (global::java.io.IOException ex)
            {
                // The StringWriter holds all output in memory, and any IOException that does reach
                // here is rethrown wrapped rather than ignored.
                throw new global::com.intuit.cg.fs.fps.ml.common.JsonDocumentException(ex);
            }
            return stringWriter.toString();
        }
	}
}
