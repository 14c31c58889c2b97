// Replacement for java.nio.file.Path, Paths and Files over System.IO (Java runtime stand-in).
namespace java.nio.file
{
    public interface Path : java.lang.Comparable, java.lang.Iterable
    {
        java.io.File toFile();

        Path getFileName();

        Path getParent();

        Path resolve(string other);

        Path toAbsolutePath();

        bool isAbsolute();
    }

    internal sealed class FsPath : java.lang.Object, Path
    {
        private readonly string path;

        internal FsPath(string path) { this.path = path; }

        public java.io.File toFile() => new java.io.File(path);

        public Path getFileName()
        {
            string name = new java.io.File(path).getName();
            return name.Length == 0 ? null : new FsPath(name);
        }

        public Path getParent()
        {
            string parent = new java.io.File(path).getParent();
            return parent == null ? null : new FsPath(parent);
        }

        public Path resolve(string other)
        {
            if (System.IO.Path.IsPathRooted(other)) return new FsPath(other);
            if (other.Length == 0) return this;
            return new FsPath(new java.io.File(path, other).getPath());
        }

        public Path toAbsolutePath() => new FsPath(new java.io.File(path).getAbsolutePath());

        public bool isAbsolute() => System.IO.Path.IsPathRooted(path);

        /// <summary>
        /// Only DirectorySeparatorChar splits, so on Windows '/' stays inside names and a drive
        /// such as C: comes out as a name, while Java's iterator leaves out the root.
        /// </summary>
        public java.util.Iterator iterator() => new NameIterator(path.Split(new[] { System.IO.Path.DirectorySeparatorChar }, System.StringSplitOptions.RemoveEmptyEntries));

        public int compareTo(object other) => java.lang.String.instancehelper_compareTo(path, ((FsPath)other).path);

        public override bool equals(object obj) => obj is FsPath p && p.path == path;

        public override int hashCode() => java.lang.String.instancehelper_hashCode(path);

        public override string toString() => path;

        private sealed class NameIterator : java.lang.Object, java.util.Iterator
        {
            private readonly string[] names;
            private int index;

            internal NameIterator(string[] names) { this.names = names; }

            public bool hasNext() => index < names.Length;

            public object next()
            {
                if (index >= names.Length) throw new java.util.NoSuchElementException();
                return new FsPath(names[index++]);
            }
        }
    }

    public sealed class Paths
    {
        private Paths() { }

        public static Path get(string first, params string[] more)
        {
            if (first == null) throw new java.lang.NullPointerException();
            string p = first;
            if (more != null)
            {
                foreach (string m in more)
                {
                    if (m.Length > 0) p = p.Length == 0 ? m : new java.io.File(p, m).getPath();
                }
            }
            return new FsPath(new java.io.File(p).getPath());
        }
    }

    public sealed class Files
    {
        private Files() { }

        public static byte[] readAllBytes(Path path)
        {
            try
            {
                return System.IO.File.ReadAllBytes(path.ToString());
            }
            catch (System.IO.FileNotFoundException)
            {
                throw new NoSuchFileException(path.ToString());
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                throw new NoSuchFileException(path.ToString());
            }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                throw new java.io.IOException(e.Message, e);
            }
        }
    }

    [System.Serializable]
    public class FileSystemException : java.io.IOException
    {
        public FileSystemException(string file) : base(file) { }
    }

    [System.Serializable]
    public class NoSuchFileException : FileSystemException
    {
        public NoSuchFileException(string file) : base(file) { }
    }
}
