// Replacement for java.lang.StringBuilder and StringBuffer (Java runtime stand-in) over global::System.Text.StringBuilder;
// Both share their code in AbstractStringBuilder<T>.
namespace java.lang
{
    [global::System.Serializable]
    public abstract class AbstractStringBuilder<T> : Object, CharSequence.__Interface, Comparable, java.io.Serializable.__Interface where T : AbstractStringBuilder<T>
    {
        private readonly global::System.Text.StringBuilder sb;

        private protected AbstractStringBuilder(int capacity)
        {
            if (capacity < 0) throw new NegativeArraySizeException(capacity.ToString());
            sb = new global::System.Text.StringBuilder(capacity);
        }

        private protected AbstractStringBuilder(string str) { sb = new global::System.Text.StringBuilder(str ?? throw new NullPointerException()); }

        public T append(string str) { sb.Append(str ?? "null"); return (T)this; }

        public T append(object obj) { sb.Append(String.valueOf(obj)); return (T)this; }

        public T append(CharSequence s) { sb.Append(s.ToObject() == null ? "null" : s.toString()); return (T)this; }

        public T append(CharSequence s, int start, int end)
        {
            string text = s.ToObject() == null ? "null" : s.toString();
            if (start < 0 || start > end || end > text.Length) throw new IndexOutOfBoundsException("start " + start + ", end " + end + ", length " + text.Length);
            sb.Append(text, start, end - start);
            return (T)this;
        }

        /// <summary>
        /// A bad offset or length throws .NET's ArgumentOutOfRangeException from Append, not Java's
        /// IndexOutOfBoundsException.
        /// </summary>
        public T append(char[] str, int offset, int len) { sb.Append(str, offset, len); return (T)this; }

        public T append(char c) { sb.Append(c); return (T)this; }

        public T append(int i) { sb.Append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture)); return (T)this; }

        public T append(long l) { sb.Append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture)); return (T)this; }

        public T append(float f) { sb.Append(JavaText.FloatToString(f)); return (T)this; }

        public T append(double d) { sb.Append(JavaText.DoubleToString(d)); return (T)this; }

        public T insert(int offset, string str)
        {
            if (offset < 0 || offset > sb.Length) throw new StringIndexOutOfBoundsException("offset " + offset + ", length " + sb.Length);
            sb.Insert(offset, str ?? "null");
            return (T)this;
        }

        public T insert(int offset, char c) => insert(offset, c.ToString());

        public T insert(int offset, int i) => insert(offset, String.valueOf(i));

        public int length() => sb.Length;

        public void setLength(int newLength)
        {
            if (newLength < 0) throw new StringIndexOutOfBoundsException("String index out of range: " + newLength);
            if (newLength <= sb.Length) sb.Length = newLength;
            else sb.Append('\0', newLength - sb.Length);
        }

        public char charAt(int index)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            return sb[index];
        }

        public T deleteCharAt(int index)
        {
            if ((uint)index >= (uint)sb.Length) throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            sb.Remove(index, 1);
            return (T)this;
        }

        public T replace(int start, int end, string str)
        {
            if (start < 0 || start > sb.Length || start > end) throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            if (end > sb.Length) end = sb.Length;
            sb.Remove(start, end - start).Insert(start, str ?? throw new NullPointerException());
            return (T)this;
        }

        public T reverse()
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
            return (T)this;
        }

        public int indexOf(string str) => String.instancehelper_indexOf(sb.ToString(), str);

        public int indexOf(string str, int fromIndex) => String.instancehelper_indexOf(sb.ToString(), str, fromIndex);

        public string substring(int start, int end) => String.instancehelper_substring(sb.ToString(), start, end);

        public CharSequence subSequence(int start, int end) => substring(start, end);

        public int compareTo(object another) => String.instancehelper_compareTo(sb.ToString(), ((T)another).sb.ToString());

        public override string toString() => sb.ToString();
    }

    [global::System.Serializable]
    public sealed class StringBuilder : AbstractStringBuilder<StringBuilder>
    {
        public StringBuilder() : base(16) { }

        public StringBuilder(int capacity) : base(capacity) { }

        public StringBuilder(string str) : base(str) { }
    }

    /// <summary>
    /// Java's StringBuffer synchronizes its methods, but this one takes no lock, so it is no safer
    /// to share between threads than StringBuilder.
    /// </summary>
    [global::System.Serializable]
    public sealed class StringBuffer : AbstractStringBuilder<StringBuffer>
    {
        public StringBuffer() : base(16) { }

        public StringBuffer(string str) : base(str) { }
    }
}
