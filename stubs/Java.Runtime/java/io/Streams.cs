// Replacement for the java.io byte streams (Java runtime stand-in) over System.IO.
using System;
using System.IO;

namespace java.io
{
    public abstract class InputStream : java.lang.Object, Closeable
    {
        public abstract int read();

        public virtual int read(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            int c = read();
            if (c == -1) return -1;
            b[off] = (byte)c;
            int i = 1;
            for (; i < len; i++)
            {
                // Java's InputStream returns the bytes already read when a later read() throws
                // IOException; here the exception propagates and those bytes are lost to the
                // caller.
                c = read();
                if (c == -1) break;
                b[off + i] = (byte)c;
            }
            return i;
        }

        public virtual byte[] readAllBytes()
        {
            var ms = new MemoryStream();
            byte[] buffer = new byte[8192];
            int n;
            while ((n = read(buffer, 0, buffer.Length)) > 0) ms.Write(buffer, 0, n);
            return ms.ToArray();
        }

        public virtual void close() { }

        public virtual void mark(int readlimit) { }

        public virtual void reset() => throw new IOException("mark/reset not supported");
    }

    public abstract class OutputStream : java.lang.Object, Closeable, Flushable
    {
        public abstract void write(int b);

        public virtual void write(byte[] b) => write(b, 0, b.Length);

        public virtual void write(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public virtual void flush() { }

        public virtual void close() { }

        /// <summary>A java.io.OutputStream writing to a System.IO.Stream.</summary>
        public static OutputStream FromStream(Stream stream) => new StreamOutputStream(stream);
    }

    internal sealed class StreamOutputStream : OutputStream
    {
        private readonly Stream stream;

        internal StreamOutputStream(Stream stream) { this.stream = stream ?? throw new java.lang.NullPointerException(); }

        public override void write(int b)
        {
            try { stream.WriteByte((byte)b); }
            catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
        }

        public override void write(byte[] b, int off, int len)
        {
            try { stream.Write(b, off, len); }
            catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
        }

        public override void flush() => stream.Flush();

        public override void close() => stream.Dispose();
    }

    public class ByteArrayInputStream : InputStream
    {
        protected internal byte[] buf;
        protected internal int pos;
        protected internal int count;
        protected internal int markPos;

        public ByteArrayInputStream(byte[] buf) : this(buf, 0, buf.Length) { }

        public ByteArrayInputStream(byte[] buf, int offset, int length)
        {
            this.buf = buf ?? throw new java.lang.NullPointerException();
            pos = offset;
            count = System.Math.Min(offset + length, buf.Length);
            markPos = offset;
        }

        public override int read() => pos < count ? buf[pos++] & 0xff : -1;

        public override int read(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            if (pos >= count) return -1;
            int n = System.Math.Min(len, count - pos);
            if (n <= 0) return 0;
            Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override void mark(int readlimit) => markPos = pos;

        public override void reset() => pos = markPos;
    }

    public class ByteArrayOutputStream : OutputStream
    {
        protected internal byte[] buf;
        protected internal int count;

        public ByteArrayOutputStream() : this(32) { }

        public ByteArrayOutputStream(int size)
        {
            if (size < 0) throw new java.lang.IllegalArgumentException("Negative initial size: " + size);
            buf = new byte[size];
        }

        private void Ensure(int min)
        {
            if (min > buf.Length) Array.Resize(ref buf, System.Math.Max(min, buf.Length * 2));
        }

        public override void write(int b)
        {
            lock (this)
            {
                Ensure(count + 1);
                buf[count++] = (byte)b;
            }
        }

        public override void write(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            lock (this)
            {
                Ensure(count + len);
                Array.Copy(b, off, buf, count, len);
                count += len;
            }
        }

        public virtual void writeTo(OutputStream @out)
        {
            lock (this) { @out.write(buf, 0, count); }
        }

        public virtual void reset()
        {
            lock (this) { count = 0; }
        }

        public virtual byte[] toByteArray()
        {
            lock (this)
            {
                byte[] copy = new byte[count];
                Array.Copy(buf, copy, count);
                return copy;
            }
        }

        public virtual int size() => count;

        public override string toString()
        {
            lock (this) { return System.Text.Encoding.UTF8.GetString(buf, 0, count); }
        }
    }

    public class FilterOutputStream : OutputStream
    {
        protected internal OutputStream @out;

        public FilterOutputStream(OutputStream @out) { this.@out = @out; }

        public override void write(int b) => @out.write(b);

        public override void flush() => @out.flush();

        public override void close()
        {
            try { flush(); }
            finally { @out.close(); }
        }
    }

    public class FilterInputStream : InputStream
    {
        protected internal InputStream @in;

        protected FilterInputStream(InputStream @in) { this.@in = @in; }

        public override int read() => @in.read();

        public override int read(byte[] b, int off, int len) => @in.read(b, off, len);

        public override void close() => @in.close();

        public override void mark(int readlimit) => @in.mark(readlimit);

        public override void reset() => @in.reset();
    }

    public class BufferedOutputStream : FilterOutputStream
    {
        protected internal byte[] buf;
        protected internal int count;

        public BufferedOutputStream(OutputStream @out) : this(@out, 8192) { }

        public BufferedOutputStream(OutputStream @out, int size) : base(@out)
        {
            if (size <= 0) throw new java.lang.IllegalArgumentException("Buffer size <= 0");
            buf = new byte[size];
        }

        private void FlushBuffer()
        {
            if (count > 0)
            {
                @out.write(buf, 0, count);
                count = 0;
            }
        }

        /// <summary>
        /// Unlike Java's BufferedOutputStream, nothing here locks, so threads sharing one stream
        /// must synchronize themselves.
        /// </summary>
        public override void write(int b)
        {
            if (count >= buf.Length) FlushBuffer();
            buf[count++] = (byte)b;
        }

        public override void write(byte[] b, int off, int len)
        {
            if (len >= buf.Length)
            {
                FlushBuffer();
                @out.write(b, off, len);
                return;
            }
            if (len > buf.Length - count) FlushBuffer();
            Array.Copy(b, off, buf, count, len);
            count += len;
        }

        public override void flush()
        {
            FlushBuffer();
            @out.flush();
        }
    }

    public class BufferedInputStream : FilterInputStream
    {
        private readonly byte[] buf;
        private int pos;
        private int count;
        private int markPos = -1;
        private int markLimit;

        public BufferedInputStream(InputStream @in) : this(@in, 8192) { }

        public BufferedInputStream(InputStream @in, int size) : base(@in)
        {
            if (size <= 0) throw new java.lang.IllegalArgumentException("Buffer size <= 0");
            buf = new byte[size];
        }

        private bool Fill()
        {
            if (markPos < 0)
            {
                pos = count = 0;
            }
            else if (count >= buf.Length)
            {
                // Java's BufferedInputStream grows its buffer while the mark limit exceeds it.
                // Here a full buffer with the mark at 0 drops the mark, so reset after buf.Length
                // bytes throws even within readlimit.
                if (count - markPos >= markLimit || markPos == 0)
                {
                    markPos = -1;
                    pos = count = 0;
                }
                else
                {
                    int keep = count - markPos;
                    Array.Copy(buf, markPos, buf, 0, keep);
                    pos -= markPos;
                    count = keep;
                    markPos = 0;
                }
            }
            int n = @in.read(buf, count, buf.Length - count);
            if (n > 0) count += n;
            return n > 0;
        }

        public override int read()
        {
            if (pos >= count && !Fill()) return -1;
            return buf[pos++] & 0xff;
        }

        public override int read(byte[] b, int off, int len)
        {
            // Unlike Java's BufferedInputStream there is no null or bounds check: len 0 returns 0
            // even for a null array, and bad offsets fail in Array.Copy with a .NET exception.
            if (len == 0) return 0;
            if (pos >= count && !Fill()) return -1;
            int n = System.Math.Min(len, count - pos);
            Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override void mark(int readlimit)
        {
            markLimit = readlimit;
            markPos = pos;
        }

        public override void reset()
        {
            if (markPos < 0) throw new IOException("Resetting to invalid mark");
            pos = markPos;
        }
    }

    public class FileInputStream : InputStream
    {
        private readonly FileStream stream;

        public FileInputStream(File file)
        {
            try
            {
                stream = new FileStream(file.getPath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw new FileNotFoundException(file.getPath() + " (" + e.Message + ")");
            }
        }

        public override int read()
        {
            try { return stream.ReadByte(); }
            catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
        }

        public override int read(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            try
            {
                int n = stream.Read(b, off, len);
                return n == 0 ? -1 : n;
            }
            catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
        }

        public override void close() => stream.Dispose();
    }

    public class FileOutputStream : OutputStream
    {
        private readonly FileStream stream;

        public FileOutputStream(string name, bool append) : this(new File(name), append) { }

        public FileOutputStream(File file) : this(file, false) { }

        public FileOutputStream(File file, bool append)
        {
            try
            {
                stream = new FileStream(file.getPath(), append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.Read);
            }
            catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw new FileNotFoundException(file.getPath() + " (" + e.Message + ")");
            }
        }

        public override void write(int b)
        {
            try { stream.WriteByte((byte)b); }
            catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
        }

        public override void write(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            try { stream.Write(b, off, len); }
            catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
        }

        public override void flush() => stream.Flush();

        public override void close() => stream.Dispose();
    }
}

namespace Java.Runtime.IO
{
    /// <summary>Read-only System.IO.Stream over a java.io.InputStream.</summary>
    public sealed class InputStreamAdapter : Stream
    {
        private readonly java.io.InputStream input;

        public InputStreamAdapter(java.io.InputStream input) { this.input = input ?? throw new java.lang.NullPointerException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0) return 0;
            int n = input.read(buffer, offset, count);
            return n < 0 ? 0 : n;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        protected override void Dispose(bool disposing)
        {
            if (disposing) input.close();
            base.Dispose(disposing);
        }
    }

    /// <summary>Write-only System.IO.Stream over a java.io.OutputStream. Disposing it does not close the Java stream.</summary>
    public sealed class OutputStreamAdapter : Stream
    {
        private readonly java.io.OutputStream output;

        public OutputStreamAdapter(java.io.OutputStream output) { this.output = output ?? throw new java.lang.NullPointerException(); }

        public override void Write(byte[] buffer, int offset, int count) => output.write(buffer, offset, count);
        public override void WriteByte(byte value) => output.write(value);
        public override void Flush() => output.flush();
        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
