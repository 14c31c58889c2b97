// Replacement for java.lang.StringBuilder and StringBuffer (Java runtime stand-in) over global::System.Text.StringBuilder.
namespace java.lang
{
    [global::System.Serializable]
    public sealed class StringBuilder : Object, CharSequence.__Interface, Comparable, java.io.Serializable.__Interface
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuilder() { sb = new global::System.Text.StringBuilder(16); }

        public StringBuilder(int capacity)
        {
            if (capacity < 0) throw new NegativeArraySizeException(capacity.ToString());
            sb = new global::System.Text.StringBuilder(capacity);
        }

        public StringBuilder(string str) { sb = new global::System.Text.StringBuilder(str ?? throw new NullPointerException()); }

        public StringBuilder(CharSequence seq) : this(seq.toString()) { }

        public StringBuilder append(string str) { sb.Append(str ?? "null"); return this; }

        public StringBuilder append(object obj) { sb.Append(String.valueOf(obj)); return this; }

        public StringBuilder append(CharSequence s) { sb.Append(s.ToObject() == null ? "null" : s.toString()); return this; }

        public StringBuilder append(CharSequence s, int start, int end)
        {
            string text = s.ToObject() == null ? "null" : s.toString();
            if (start < 0 || start > end || end > text.Length) throw new IndexOutOfBoundsException("start " + start + ", end " + end + ", length " + text.Length);
            sb.Append(text, start, end - start);
            return this;
        }

        public StringBuilder append(char[] str) { sb.Append(str); return this; }

        public StringBuilder append(char[] str, int offset, int len) { sb.Append(str, offset, len); return this; }

        public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }

        public StringBuilder append(char c) { sb.Append(c); return this; }

        public StringBuilder append(int i) { sb.Append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture)); return this; }

        public StringBuilder append(long l) { sb.Append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture)); return this; }

        public StringBuilder append(float f) { sb.Append(JavaText.FloatToString(f)); return this; }

        public StringBuilder append(double d) { sb.Append(JavaText.DoubleToString(d)); return this; }

        public StringBuilder insert(int offset, string str)
        {
            if (offset < 0 || offset > sb.Length) throw new StringIndexOutOfBoundsException("offset " + offset + ", length " + sb.Length);
            sb.Insert(offset, str ?? "null");
            return this;
        }

        public StringBuilder insert(int offset, object obj) => insert(offset, String.valueOf(obj));

        public StringBuilder insert(int offset, char c) => insert(offset, c.ToString());

        public StringBuilder insert(int offset, int i) => insert(offset, String.valueOf(i));

        public StringBuilder insert(int offset, long l) => insert(offset, String.valueOf(l));

        public StringBuilder insert(int offset, bool b) => insert(offset, String.valueOf(b));

        public StringBuilder insert(int offset, double d) => insert(offset, String.valueOf(d));

        public StringBuilder insert(int offset, CharSequence s) => insert(offset, s.ToObject() == null ? "null" : s.toString());

        public int length() => sb.Length;

        public int capacity() => sb.Capacity;

        public void setLength(int newLength)
        {
            if (newLength < 0) throw new StringIndexOutOfBoundsException("String index out of range: " + newLength);
            if (newLength <= sb.Length) sb.Length = newLength;
            else sb.Append('\0', newLength - sb.Length);
        }

        public void ensureCapacity(int minimumCapacity) { if (minimumCapacity > 0) sb.EnsureCapacity(minimumCapacity); }

        public void trimToSize() { }

        public char charAt(int index)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            return sb[index];
        }

        public void setCharAt(int index, char ch)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            sb[index] = ch;
        }

        public StringBuilder deleteCharAt(int index)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            sb.Remove(index, 1);
            return this;
        }

        public StringBuilder delete(int start, int end)
        {
            if (end > sb.Length) end = sb.Length;
            if (start < 0 || start > end) throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            sb.Remove(start, end - start);
            return this;
        }

        public StringBuilder replace(int start, int end, string str)
        {
            if (start < 0 || start > sb.Length || start > end) throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            if (end > sb.Length) end = sb.Length;
            sb.Remove(start, end - start).Insert(start, str ?? throw new NullPointerException());
            return this;
        }

        public StringBuilder reverse()
        {
            char[] chars = sb.ToString().ToCharArray();
            global::System.Array.Reverse(chars);
            for (int i = 0; i < chars.Length - 1; i++)
            {
                // keep surrogate pairs in order, as Java does
                if (char.IsLowSurrogate(chars[i]) && char.IsHighSurrogate(chars[i + 1]))
                {
                    (chars[i], chars[i + 1]) = (chars[i + 1], chars[i]);
                    i++;
                }
            }
            sb.Clear().Append(chars);
            return this;
        }

        public int indexOf(string str) => String.instancehelper_indexOf(sb.ToString(), str);

        public int indexOf(string str, int fromIndex) => String.instancehelper_indexOf(sb.ToString(), str, fromIndex);

        public int lastIndexOf(string str) => String.instancehelper_lastIndexOf(sb.ToString(), str);

        public int lastIndexOf(string str, int fromIndex) => String.instancehelper_lastIndexOf(sb.ToString(), str, fromIndex);

        public string substring(int start) => String.instancehelper_substring(sb.ToString(), start);

        public string substring(int start, int end) => String.instancehelper_substring(sb.ToString(), start, end);

        public CharSequence subSequence(int start, int end) => substring(start, end);

        public bool isEmpty() => sb.Length == 0;

        public int compareTo(object another) => String.instancehelper_compareTo(sb.ToString(), ((StringBuilder)another).sb.ToString());

        public override string toString() => sb.ToString();
    }

    [global::System.Serializable]
    public sealed class StringBuffer : Object, CharSequence.__Interface, Comparable, java.io.Serializable.__Interface
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuffer() { sb = new global::System.Text.StringBuilder(16); }

        public StringBuffer(int capacity)
        {
            if (capacity < 0) throw new NegativeArraySizeException(capacity.ToString());
            sb = new global::System.Text.StringBuilder(capacity);
        }

        public StringBuffer(string str) { sb = new global::System.Text.StringBuilder(str ?? throw new NullPointerException()); }

        public StringBuffer(CharSequence seq) : this(seq.toString()) { }

        public StringBuffer append(string str) { sb.Append(str ?? "null"); return this; }

        public StringBuffer append(object obj) { sb.Append(String.valueOf(obj)); return this; }

        public StringBuffer append(CharSequence s) { sb.Append(s.ToObject() == null ? "null" : s.toString()); return this; }

        public StringBuffer append(CharSequence s, int start, int end)
        {
            string text = s.ToObject() == null ? "null" : s.toString();
            if (start < 0 || start > end || end > text.Length) throw new IndexOutOfBoundsException("start " + start + ", end " + end + ", length " + text.Length);
            sb.Append(text, start, end - start);
            return this;
        }

        public StringBuffer append(char[] str) { sb.Append(str); return this; }

        public StringBuffer append(char[] str, int offset, int len) { sb.Append(str, offset, len); return this; }

        public StringBuffer append(bool b) { sb.Append(b ? "true" : "false"); return this; }

        public StringBuffer append(char c) { sb.Append(c); return this; }

        public StringBuffer append(int i) { sb.Append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture)); return this; }

        public StringBuffer append(long l) { sb.Append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture)); return this; }

        public StringBuffer append(float f) { sb.Append(JavaText.FloatToString(f)); return this; }

        public StringBuffer append(double d) { sb.Append(JavaText.DoubleToString(d)); return this; }

        public StringBuffer insert(int offset, string str)
        {
            if (offset < 0 || offset > sb.Length) throw new StringIndexOutOfBoundsException("offset " + offset + ", length " + sb.Length);
            sb.Insert(offset, str ?? "null");
            return this;
        }

        public StringBuffer insert(int offset, object obj) => insert(offset, String.valueOf(obj));

        public StringBuffer insert(int offset, char c) => insert(offset, c.ToString());

        public StringBuffer insert(int offset, int i) => insert(offset, String.valueOf(i));

        public StringBuffer insert(int offset, long l) => insert(offset, String.valueOf(l));

        public StringBuffer insert(int offset, bool b) => insert(offset, String.valueOf(b));

        public StringBuffer insert(int offset, double d) => insert(offset, String.valueOf(d));

        public StringBuffer insert(int offset, CharSequence s) => insert(offset, s.ToObject() == null ? "null" : s.toString());

        public int length() => sb.Length;

        public int capacity() => sb.Capacity;

        public void setLength(int newLength)
        {
            if (newLength < 0) throw new StringIndexOutOfBoundsException("String index out of range: " + newLength);
            if (newLength <= sb.Length) sb.Length = newLength;
            else sb.Append('\0', newLength - sb.Length);
        }

        public void ensureCapacity(int minimumCapacity) { if (minimumCapacity > 0) sb.EnsureCapacity(minimumCapacity); }

        public void trimToSize() { }

        public char charAt(int index)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            return sb[index];
        }

        public void setCharAt(int index, char ch)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            sb[index] = ch;
        }

        public StringBuffer deleteCharAt(int index)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            sb.Remove(index, 1);
            return this;
        }

        public StringBuffer delete(int start, int end)
        {
            if (end > sb.Length) end = sb.Length;
            if (start < 0 || start > end) throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            sb.Remove(start, end - start);
            return this;
        }

        public StringBuffer replace(int start, int end, string str)
        {
            if (start < 0 || start > sb.Length || start > end) throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            if (end > sb.Length) end = sb.Length;
            sb.Remove(start, end - start).Insert(start, str ?? throw new NullPointerException());
            return this;
        }

        public StringBuffer reverse()
        {
            char[] chars = sb.ToString().ToCharArray();
            global::System.Array.Reverse(chars);
            for (int i = 0; i < chars.Length - 1; i++)
            {
                // keep surrogate pairs in order, as Java does
                if (char.IsLowSurrogate(chars[i]) && char.IsHighSurrogate(chars[i + 1]))
                {
                    (chars[i], chars[i + 1]) = (chars[i + 1], chars[i]);
                    i++;
                }
            }
            sb.Clear().Append(chars);
            return this;
        }

        public int indexOf(string str) => String.instancehelper_indexOf(sb.ToString(), str);

        public int indexOf(string str, int fromIndex) => String.instancehelper_indexOf(sb.ToString(), str, fromIndex);

        public int lastIndexOf(string str) => String.instancehelper_lastIndexOf(sb.ToString(), str);

        public int lastIndexOf(string str, int fromIndex) => String.instancehelper_lastIndexOf(sb.ToString(), str, fromIndex);

        public string substring(int start) => String.instancehelper_substring(sb.ToString(), start);

        public string substring(int start, int end) => String.instancehelper_substring(sb.ToString(), start, end);

        public CharSequence subSequence(int start, int end) => substring(start, end);

        public bool isEmpty() => sb.Length == 0;

        public int compareTo(object another) => String.instancehelper_compareTo(sb.ToString(), ((StringBuffer)another).sb.ToString());

        public override string toString() => sb.ToString();
    }
}
