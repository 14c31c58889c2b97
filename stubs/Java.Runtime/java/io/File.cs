// Replacement for java.io.File over System.IO paths (Java runtime stand-in).
using System.IO;
using System.Linq;

namespace java.io
{
    [System.Serializable]
    public class File : java.lang.Object, java.lang.Comparable, Serializable.__Interface
    {
        public static readonly char separatorChar = Path.DirectorySeparatorChar;
        public static readonly string separator = Path.DirectorySeparatorChar.ToString();

        private readonly string path;

        public File(string pathname)
        {
            if (pathname == null) throw new java.lang.NullPointerException();
            path = Normalize(pathname);
        }

        public File(string parent, string child)
        {
            if (child == null) throw new java.lang.NullPointerException();
            path = parent == null ? Normalize(child) : Join(Normalize(parent), Normalize(child));
        }

        public File(File parent, string child)
        {
            if (child == null) throw new java.lang.NullPointerException();
            path = parent == null ? Normalize(child) : Join(parent.path, Normalize(child));
        }

        /// <summary>
        /// Only alternate separators are replaced and trailing separators removed. Unlike Java's
        /// File, repeated separators inside the path, as in "a//b", are kept, so such paths are not
        /// equal to their collapsed form.
        /// </summary>
        private static string Normalize(string p)
        {
            p = p.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            while (p.Length > 1 && p.EndsWith(separator)) p = p.Substring(0, p.Length - 1);
            return p;
        }

        private static string Join(string parent, string child)
        {
            if (parent.Length == 0) return separator + child.TrimStart(separatorChar);
            if (parent.EndsWith(separator)) return parent + child.TrimStart(separatorChar);
            return parent + separator + child.TrimStart(separatorChar);
        }

        public string getPath() => path;

        public string getName()
        {
            int i = path.LastIndexOf(separatorChar);
            return i < 0 ? path : path.Substring(i + 1);
        }

        public string getParent()
        {
            int i = path.LastIndexOf(separatorChar);
            if (i < 0) return null;
            if (i == 0) return path.Length > 1 ? separator : null;
            return path.Substring(0, i);
        }

        public File getParentFile()
        {
            string p = getParent();
            return p == null ? null : new File(p);
        }

        public bool isAbsolute() => Path.IsPathRooted(path);

        public string getAbsolutePath() => isAbsolute() ? path : Join(System.IO.Directory.GetCurrentDirectory(), path);

        public File getAbsoluteFile() => new File(getAbsolutePath());

        public string getCanonicalPath()
        {
            try
            {
                // Path.GetFullPath does not follow symbolic links, so unlike Java's
                // getCanonicalPath a linked path is not resolved to its target.
                string full = Path.GetFullPath(getAbsolutePath());
                return full.Length > 1 ? full.TrimEnd(separatorChar) : full;
            }
            catch (System.Exception e)
            {
                throw new IOException(e.Message, e);
            }
        }

        public bool exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);

        public bool isDirectory() => System.IO.Directory.Exists(path);

        public long lastModified()
        {
            if (!exists()) return 0L;
            System.DateTime t = isDirectory() ? System.IO.Directory.GetLastWriteTimeUtc(path) : System.IO.File.GetLastWriteTimeUtc(path);
            return new System.DateTimeOffset(t).ToUnixTimeMilliseconds();
        }

        public bool mkdirs()
        {
            if (exists()) return false;
            try
            {
                System.IO.Directory.CreateDirectory(path);
                return true;
            }
            catch (System.Exception) { return false; }
        }

        // Names of the entries of this directory, or null when it is not a readable directory.
        public string[] list()
        {
            if (!isDirectory()) return null;
            try
            {
                return System.IO.Directory.EnumerateFileSystemEntries(path).Select(Path.GetFileName).ToArray();
            }
            catch (System.Exception) { return null; }
        }

        public File[] listFiles()
        {
            string[] names = list();
            return names?.Select(n => new File(this, n)).ToArray();
        }

        public File[] listFiles(FileFilter filter)
        {
            File[] files = listFiles();
            return files?.Where(f => filter == null || filter.accept(f)).ToArray();
        }

        public int compareTo(object o) => java.lang.String.instancehelper_compareTo(path, ((File)o).path);

        public override bool equals(object obj) => obj is File f && f.path == path;

        public override int hashCode() => java.lang.String.instancehelper_hashCode(path) ^ 1234321;

        public override string toString() => path;
    }
}
