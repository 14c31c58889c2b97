// Replacement for the java.io character streams and print streams (Java runtime stand-in).
using System.Text;

namespace java.io
{
    public abstract class Writer : java.lang.Object, Closeable, Flushable
    {
        protected internal object @lock;

        protected Writer() { @lock = this; }

        protected Writer(object @lock) { this.@lock = @lock ?? throw new java.lang.NullPointerException(); }

        public abstract void write(char[] cbuf, int off, int len);

        public virtual void write(int c) => write(new[] { (char)c }, 0, 1);

        public virtual void write(string str) => write(str, 0, str.Length);

        public virtual void write(string str, int off, int len) => write(str.ToCharArray(off, len), 0, len);

        public virtual Writer append(java.lang.CharSequence csq)
        {
            write(csq.ToObject() == null ? "null" : csq.toString());
            return this;
        }

        public virtual Writer append(char c)
        {
            write(c);
            return this;
        }

        public abstract void flush();

        public abstract void close();
    }

    public class StringWriter : Writer
    {
        private readonly java.lang.StringBuffer buf;

        public StringWriter()
        {
            buf = new java.lang.StringBuffer();
            @lock = buf;
        }

        public override void write(int c) => buf.append((char)c);

        public override void write(char[] cbuf, int off, int len) => buf.append(cbuf, off, len);

        public override void write(string str) => buf.append(str);

        public override void write(string str, int off, int len) => buf.append(str.Substring(off, len));

        public override string toString() => buf.toString();

        public override void flush() { }

        public override void close() { }
    }

    public class OutputStreamWriter : Writer
    {
        private readonly OutputStream @out;
        private readonly Encoder encoder;
        private readonly Encoding encoding;

        public OutputStreamWriter(OutputStream @out) : this(@out, java.nio.charset.StandardCharsets.UTF_8) { }

        public OutputStreamWriter(OutputStream @out, java.nio.charset.Charset cs) : base(@out)
        {
            this.@out = @out ?? throw new java.lang.NullPointerException();
            encoding = cs.encoding();
            encoder = encoding.GetEncoder();
        }

        public override void write(char[] cbuf, int off, int len)
        {
            byte[] bytes = new byte[encoder.GetByteCount(cbuf, off, len, false)];
            int n = encoder.GetBytes(cbuf, off, len, bytes, 0, false);
            @out.write(bytes, 0, n);
        }

        private void FlushEncoder()
        {
            byte[] bytes = new byte[16];
            int n = encoder.GetBytes(new char[0], 0, 0, bytes, 0, true);
            if (n > 0) @out.write(bytes, 0, n);
        }

        public override void flush()
        {
            @out.flush();
        }

        public override void close()
        {
            FlushEncoder();
            @out.close();
        }
    }

    public class PrintWriter : Writer
    {
        protected internal Writer @out;
        private readonly bool autoFlush;
        private bool trouble;

        public PrintWriter(Writer @out) : this(@out, false) { }

        public PrintWriter(Writer @out, bool autoFlush) : base(@out)
        {
            this.@out = @out;
            this.autoFlush = autoFlush;
        }

        public PrintWriter(File file) : this(new OutputStreamWriter(new FileOutputStream(file))) { }

        public override void write(char[] cbuf, int off, int len)
        {
            try { @out.write(cbuf, off, len); }
            catch (IOException) { trouble = true; }
        }

        public override void write(string str, int off, int len)
        {
            try { @out.write(str, off, len); }
            catch (IOException) { trouble = true; }
        }

        public override void write(string str) => write(str, 0, str.Length);

        public override void write(int c)
        {
            try { @out.write(c); }
            catch (IOException) { trouble = true; }
        }

        public virtual void print(string s) => write(s ?? "null");

        public override void flush()
        {
            try { @out.flush(); }
            catch (IOException) { trouble = true; }
        }

        public override void close()
        {
            try { @out.close(); }
            catch (IOException) { trouble = true; }
        }
    }

    public class PrintStream : FilterOutputStream
    {
        private readonly bool autoFlush;
        private readonly Encoding encoding;
        private bool trouble;

        public PrintStream(OutputStream @out, bool autoFlush) : this(@out, autoFlush, java.nio.charset.StandardCharsets.UTF_8) { }

        public PrintStream(OutputStream @out, bool autoFlush, java.nio.charset.Charset charset) : base(@out ?? throw new java.lang.NullPointerException())
        {
            this.autoFlush = autoFlush;
            encoding = charset.encoding();
        }

        public override void write(int b)
        {
            try
            {
                @out.write(b);
                if (b == '\n' && autoFlush) @out.flush();
            }
            catch (IOException) { trouble = true; }
        }

        public override void write(byte[] buf, int off, int len)
        {
            try
            {
                lock (this)
                {
                    @out.write(buf, off, len);
                    if (autoFlush) @out.flush();
                }
            }
            catch (IOException) { trouble = true; }
        }

        private void WriteText(string s)
        {
            byte[] bytes = encoding.GetBytes(s);
            try
            {
                lock (this)
                {
                    @out.write(bytes, 0, bytes.Length);
                    if (autoFlush && s.IndexOf('\n') >= 0) @out.flush();
                }
            }
            catch (IOException) { trouble = true; }
        }

        public virtual void print(string s) => WriteText(s ?? "null");

        /// <summary>
        /// Always writes "\n"; Java's println writes System.lineSeparator(), which is "\r\n" on
        /// Windows.
        /// </summary>
        public virtual void println() => WriteText("\n");

        public virtual void println(string s)
        {
            lock (this)
            {
                print(s);
                println();
            }
        }

        public override void flush()
        {
            try { @out.flush(); }
            catch (IOException) { trouble = true; }
        }

        public override void close()
        {
            try { @out.close(); }
            catch (IOException) { trouble = true; }
        }
    }

    public abstract class Reader : java.lang.Object, Closeable
    {
        public abstract int read(char[] cbuf, int off, int len);

        public virtual int read()
        {
            char[] one = new char[1];
            return read(one, 0, 1) == -1 ? -1 : one[0];
        }

        public abstract void close();
    }

    public class InputStreamReader : Reader
    {
        private readonly InputStream @in;
        private readonly Decoder decoder;
        private readonly byte[] bytes = new byte[8192];
        private readonly char[] pending = new char[8192 + 4];
        private int pendingPos;
        private int pendingCount;
        private bool eof;

        public InputStreamReader(InputStream @in) : this(@in, java.nio.charset.StandardCharsets.UTF_8) { }

        public InputStreamReader(InputStream @in, java.nio.charset.Charset cs)
        {
            this.@in = @in ?? throw new java.lang.NullPointerException();
            decoder = cs.encoding().GetDecoder();
        }

        public override int read(char[] cbuf, int off, int len)
        {
            if (len == 0) return 0;
            while (pendingPos >= pendingCount)
            {
                if (eof) return -1;
                int n = @in.read(bytes, 0, bytes.Length);
                pendingPos = 0;
                if (n <= 0)
                {
                    eof = true;
                    pendingCount = decoder.GetChars(bytes, 0, 0, pending, 0, true);
                }
                else
                {
                    pendingCount = decoder.GetChars(bytes, 0, n, pending, 0, false);
                }
            }
            int k = System.Math.Min(len, pendingCount - pendingPos);
            System.Array.Copy(pending, pendingPos, cbuf, off, k);
            pendingPos += k;
            return k;
        }

        public override void close() => @in.close();
    }

    public class BufferedReader : Reader
    {
        private readonly Reader @in;
        private readonly char[] buf;
        private int pos;
        private int count;
        private bool skipLF;

        public BufferedReader(Reader @in) : this(@in, 8192) { }

        public BufferedReader(Reader @in, int size)
        {
            this.@in = @in ?? throw new java.lang.NullPointerException();
            // Java's BufferedReader throws IllegalArgumentException for size <= 0. Here size 0
            // makes every Fill read nothing and report end of stream, and a negative size fails on
            // the array allocation.
            buf = new char[size];
        }

        private bool Fill()
        {
            int n = @in.read(buf, 0, buf.Length);
            pos = 0;
            count = n > 0 ? n : 0;
            return n > 0;
        }

        public override int read()
        {
            while (true)
            {
                if (pos >= count && !Fill()) return -1;
                char c = buf[pos++];
                if (skipLF)
                {
                    skipLF = false;
                    if (c == '\n') continue;
                }
                return c;
            }
        }

        public override int read(char[] cbuf, int off, int len)
        {
            if (len == 0) return 0;
            if (skipLF)
            {
                if (pos >= count && !Fill()) return -1;
                if (buf[pos] == '\n') pos++;
                skipLF = false;
            }
            if (pos >= count && !Fill()) return -1;
            int n = System.Math.Min(len, count - pos);
            System.Array.Copy(buf, pos, cbuf, off, n);
            pos += n;
            return n;
        }

        public override void close() => @in.close();
    }
}
