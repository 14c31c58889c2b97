/*
 * A JSON array kept as an ArrayList of plain objects, with chaining add methods and typed getters
 * that convert stored values on read. toJson writes the elements in list order between brackets,
 * handing each element to Jsoner.serialize and putting commas between them. Most numeric getters
 * return null for a null element, parse a string element into a BigDecimal and then narrow it with
 * the matching Number method, and throw a cast exception for any other non-Number type. getString
 * and getBoolean convert only from the types they check for, and getCollection and getMap cast
 * without converting.
 */
namespace com.github.cliftonlabs.json_simple
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super)]
    [global::IKVM.Attributes.Signature("Ljava/util/ArrayList<Ljava/lang/Object;>;Lcom/github/cliftonlabs/json_simple/Jsonable;")]
    [global::System.Serializable]
    public class JsonArray : global::java.util.ArrayList, global::com.github.cliftonlabs.json_simple.Jsonable
    {
        /// <summary>
        /// Java serialization version marker, kept alongside the .NET Serializable attribute.
        /// </summary>
        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 105 })]
        public JsonArray(global::java.util.Collection collection)
            : base(collection)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 206, 98, 103, 104, 104, 99, 132, 136, 142, 106 })]
        [global::IKVM.Attributes.Throws("java.io.IOException")]
        public virtual void toJson(global::java.io.Writer writable)
        {
            // Nonzero until the first element is written, so a comma goes before every element
            // except the first.
            int num = 1;
            global::java.util.Iterator it = iterator();
            // Character 91 is the opening bracket; the closing bracket 93 is written after the
            // loop, so an empty list becomes [].
            writable.write(91);
            while (true)
            {
                bool flag = !it.hasNext();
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
                    // Character 44 is the comma separator.
                    writable.write(44);
                }
                // Each element's JSON form comes from Jsoner.serialize, writing straight to the
                // same writer.
                global::com.github.cliftonlabs.json_simple.Jsoner.serialize(it.next(), writable);
            }
            writable.write(93);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 104 })]
        public JsonArray()
        {
        }

        /// <summary>
        /// Same as addAll but returns this array so calls can be chained.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 2, 104 })]
        [global::IKVM.Attributes.Signature("(Ljava/util/Collection<*>;)Lcom/github/cliftonlabs/json_simple/JsonArray;")]
        public virtual global::com.github.cliftonlabs.json_simple.JsonArray addAllChain(global::java.util.Collection collection)
        {
            addAll(collection);
            return this;
        }

        /// <summary>
        /// Inserts the collection at the given position, shifting later elements right, and returns
        /// this array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 13, 105 })]
        [global::IKVM.Attributes.Signature("(ILjava/util/Collection<*>;)Lcom/github/cliftonlabs/json_simple/JsonArray;")]
        public virtual global::com.github.cliftonlabs.json_simple.JsonArray addAllChain(int index, global::java.util.Collection collection)
        {
            addAll(index, collection);
            return this;
        }

        /// <summary>
        /// Inserts one element at the index, with ArrayList's bounds rules, and returns this array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 24, 104 })]
        public virtual global::com.github.cliftonlabs.json_simple.JsonArray addChain(int index, object element)
        {
            add(index, element);
            return this;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 34, 104 })]
        public virtual global::com.github.cliftonlabs.json_simple.JsonArray addChain(object element)
        {
            add(element);
            return this;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 48, 118, 104, 98 })]
        [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/util/Collection<TT;>;)V")]
        public virtual void asCollection(global::java.util.Collection destination)
        {
            global::java.util.Iterator it = iterator();
            while (true)
            {
                bool flag = !it.hasNext();
                if (flag)
                {
                    break;
                }
                object obj = it.next();
                destination.add(obj);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 63, 104, 138, 136, 115, 136, 145 })]
        public virtual global::java.math.BigDecimal getBigDecimal(int index)
        {
            // An index outside the list throws from get before any conversion.
            object obj = get(index);
            bool flag = obj is global::java.math.BigDecimal;
            global::java.math.BigDecimal bigDecimal;
            if (flag)
            {
                bigDecimal = (global::java.math.BigDecimal)obj;
            }
            else
            {
                // Other Number types are converted through their string form, so a Double 0.1
                // becomes the BigDecimal 0.1 rather than its exact binary value.
                bool flag2 = obj is global::java.lang.Number;
                if (flag2)
                {
                    obj = new global::java.math.BigDecimal(obj.ToString());
                }
                else
                {
                    bool flag3 = obj is string;
                    if (flag3)
                    {
                        // A string must hold a valid decimal number or the BigDecimal constructor
                        // throws.
                        obj = new global::java.math.BigDecimal((string)obj);
                    }
                }
                // A null element reaches this cast unchanged and is returned as null; any other
                // unmatched type throws a cast exception.
                bigDecimal = (global::java.math.BigDecimal)obj;
            }
            return bigDecimal;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 82, 104, 104, 140 })]
        public virtual global::java.lang.Boolean getBoolean(int index)
        {
            object obj = get(index);
            bool flag = obj is string;
            if (flag)
            {
                // Boolean.valueOf gives true only for "true" in any letter case; every other
                // string, including "yes" or "1", gives false.
                obj = global::java.lang.Boolean.valueOf((string)obj);
            }
            // A null element is returned as null; a non-Boolean, non-string element throws a cast
            // exception.
            return (global::java.lang.Boolean)obj;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 98, 104, 99, 130, 136, 145 })]
        public virtual global::java.lang.Byte getByte(int index)
        {
            object obj = get(index);
            bool flag = obj == null;
            global::java.lang.Byte b;
            if (flag)
            {
                b = null;
            }
            else
            {
                bool flag2 = obj is string;
                if (flag2)
                {
                    // A string is parsed as a BigDecimal first so decimal text such as "7.0" is
                    // accepted before narrowing.
                    obj = new global::java.math.BigDecimal((string)obj);
                }
                // byteValue keeps only the low eight bits, so "300" becomes 300 and then 44.
                b = global::java.lang.Byte.valueOf((byte)((global::java.lang.Number)obj).byteValue());
            }
            return b;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(171)]
        [global::IKVM.Attributes.Signature("<T::Ljava/util/Collection<*>;>(I)TT;")]
        public virtual global::java.util.Collection getCollection(int index)
        {
            // Unchecked cast: the element must already be a Collection or null.
            return (global::java.util.Collection)get(index);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 69, 104, 99, 130, 136, 145 })]
        public virtual global::java.lang.Double getDouble(int index)
        {
            object obj = get(index);
            bool flag = obj == null;
            global::java.lang.Double result;
            if (flag)
            {
                result = null;
            }
            else
            {
                bool flag2 = obj is string;
                if (flag2)
                {
                    obj = new global::java.math.BigDecimal((string)obj);
                }
                // A string like "1.5" is parsed to BigDecimal 1.5 and then converted to the double
                // 1.5.
                result = global::java.lang.Double.valueOf(((global::java.lang.Number)obj).doubleValue());
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 89, 104, 99, 130, 136, 145 })]
        public virtual global::java.lang.Float getFloat(int index)
        {
            object obj = get(index);
            bool flag = obj == null;
            global::java.lang.Float result;
            if (flag)
            {
                result = null;
            }
            else
            {
                bool flag2 = obj is string;
                if (flag2)
                {
                    obj = new global::java.math.BigDecimal((string)obj);
                }
                // doubleValue and floatValue can lose precision for long or many-digit values.
                result = global::java.lang.Float.valueOf(((global::java.lang.Number)obj).floatValue());
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 109, 104, 99, 130, 136, 145 })]
        public virtual global::java.lang.Integer getInteger(int index)
        {
            object obj = get(index);
            bool flag = obj == null;
            global::java.lang.Integer result;
            if (flag)
            {
                result = null;
            }
            else
            {
                bool flag2 = obj is string;
                if (flag2)
                {
                    obj = new global::java.math.BigDecimal((string)obj);
                }
                // intValue drops any fraction and wraps on overflow, so "12.9" gives 12.
                result = global::java.lang.Integer.valueOf(((global::java.lang.Number)obj).intValue());
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 129, 104, 99, 130, 136, 145 })]
        public virtual global::java.lang.Long getLong(int index)
        {
            object obj = get(index);
            bool flag = obj == null;
            global::java.lang.Long result;
            if (flag)
            {
                result = null;
            }
            else
            {
                bool flag2 = obj is string;
                if (flag2)
                {
                    obj = new global::java.math.BigDecimal((string)obj);
                }
                // Same narrowing as getInteger but to 64 bits, so fractions are still dropped.
                result = global::java.lang.Long.valueOf(((global::java.lang.Number)obj).longValue());
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(265)]
        [global::IKVM.Attributes.Signature("<T::Ljava/util/Map<**>;>(I)TT;")]
        public virtual global::java.util.Map getMap(int index)
        {
            // Unchecked cast: the element must already be a Map or null.
            return (global::java.util.Map)get(index);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 163, 104, 99, 130, 136, 145 })]
        public virtual global::java.lang.Short getShort(int index)
        {
            object obj = get(index);
            bool flag = obj == null;
            global::java.lang.Short result;
            if (flag)
            {
                result = null;
            }
            else
            {
                bool flag2 = obj is string;
                if (flag2)
                {
                    obj = new global::java.math.BigDecimal((string)obj);
                }
                // shortValue keeps the low sixteen bits, so values past the short range wrap.
                result = global::java.lang.Short.valueOf(((global::java.lang.Number)obj).shortValue());
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 180, 104, 104, 105, 104, 135 })]
        public virtual string getString(int index)
        {
            object obj = get(index);
            bool flag = obj is global::java.lang.Boolean;
            if (flag)
            {
                // Booleans and Numbers become their string form; a null element stays null, and
                // any other type fails the string cast below.
                obj = obj.ToString();
            }
            else
            {
                bool flag2 = obj is global::java.lang.Number;
                if (flag2)
                {
                    obj = obj.ToString();
                }
            }
            return (string)obj;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 193, 134, 178, 2, 161 })]
        public virtual string toJson()
        {
            global::java.io.StringWriter stringWriter = new global::java.io.StringWriter();
            try
            {
                // Writes into an in-memory StringWriter; any IOException is caught and dropped,
                // and whatever text was already written is returned.
                toJson(stringWriter);
            }
            catch (global::java.io.IOException)
            {
            }
            return stringWriter.toString();
        }

        /// <summary>
        /// Deserialization constructor required by the .NET Serializable attribute.
        /// </summary>
        protected JsonArray(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
