// Replacement for java.util.zip.ZipOutputStream and ZipEntry over System.IO.Compression (Java runtime stand-in).
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace java.util.zip
{
    public class ZipEntry : java.lang.Object
    {
        private readonly string name;
        private long time = -1;

        public ZipEntry(string name)
        {
            if (name == null) throw new java.lang.NullPointerException("name");
            if (name.Length > 0xFFFF) throw new java.lang.IllegalArgumentException("entry name too long");
            this.name = name;
        }

        public string getName() => name;

        public long getTime() => time;

        public override string toString() => name;
    }

    [System.Serializable]
    public class ZipException : java.io.IOException
    {
        public ZipException(string message) : base(message) { }
    }

    public class ZipOutputStream : java.io.FilterOutputStream
    {
        private ZipArchive archive;
        private Stream entryStream;
        private readonly HashSet<string> names = new HashSet<string>();
        private CompressionLevel level = CompressionLevel.Optimal;
        private bool finished;
        private bool closed;

        public ZipOutputStream(java.io.OutputStream @out) : base(@out)
        {
            if (@out == null) throw new java.lang.NullPointerException();
        }

        private ZipArchive Archive => archive ??= new ZipArchive(new Java.Runtime.IO.OutputStreamAdapter(@out), ZipArchiveMode.Create, true);

        private void EnsureOpen()
        {
            if (closed) throw new java.io.IOException("Stream closed");
        }

        public virtual void putNextEntry(ZipEntry e)
        {
            EnsureOpen();
            if (finished) throw new ZipException("ZipOutputStream finished");
            closeEntry();
            if (!names.Add(e.getName())) throw new ZipException("duplicate entry: " + e.getName());
            ZipArchiveEntry entry = Archive.CreateEntry(e.getName(), level);
            if (e.getTime() != -1) entry.LastWriteTime = System.DateTimeOffset.FromUnixTimeMilliseconds(e.getTime());
            entryStream = entry.Open();
        }

        public virtual void closeEntry()
        {
            EnsureOpen();
            if (entryStream != null)
            {
                entryStream.Dispose();
                entryStream = null;
            }
        }

        public override void write(int b) => write(new[] { (byte)b }, 0, 1);

        public override void write(byte[] b, int off, int len)
        {
            EnsureOpen();
            if (off < 0 || len < 0 || off > b.Length - len) throw new java.lang.IndexOutOfBoundsException();
            if (len == 0) return;
            if (entryStream == null) throw new ZipException("no current ZIP entry");
            entryStream.Write(b, off, len);
        }

        public virtual void finish()
        {
            EnsureOpen();
            if (finished) return;
            closeEntry();
            if (names.Count == 0) throw new ZipException("ZIP file must have at least one entry");
            Archive.Dispose();
            finished = true;
        }

        public override void flush()
        {
            EnsureOpen();
            @out.flush();
        }

        public override void close()
        {
            if (closed) return;
            try
            {
                finish();
            }
            finally
            {
                closed = true;
                @out.close();
            }
        }
    }
}
