// Replacement for java.lang.System, Math, Thread, ThreadLocal and SecurityManager (Java runtime stand-in).
using global::System.Collections.Concurrent;

namespace java.lang
{
    public sealed class System
    {
        private System() { }

        public static readonly java.io.PrintStream @out = new java.io.PrintStream(java.io.OutputStream.FromStream(global::System.Console.OpenStandardOutput()), true);

        public static readonly java.io.PrintStream err = new java.io.PrintStream(java.io.OutputStream.FromStream(global::System.Console.OpenStandardError()), true);

        private static readonly ConcurrentDictionary<string, string> props = InitProperties();

        private static ConcurrentDictionary<string, string> InitProperties()
        {
            var p = new ConcurrentDictionary<string, string>();
            // This is fixed to "\n" on every platform, while Java gives "\r\n" on Windows.
            p["line.separator"] = "\n";
            p["file.separator"] = global::System.IO.Path.DirectorySeparatorChar.ToString();
            p["path.separator"] = global::System.IO.Path.PathSeparator.ToString();
            p["user.dir"] = global::System.IO.Directory.GetCurrentDirectory();
            p["user.home"] = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile);
            p["user.name"] = global::System.Environment.UserName;
            p["java.io.tmpdir"] = global::System.IO.Path.GetTempPath();
            p["os.name"] = global::System.Runtime.InteropServices.RuntimeInformation.OSDescription;
            p["file.encoding"] = "UTF-8";
            // Java system properties given to the process as JAVA_PROPS="-Dname=value ..." or as
            // environment variables named like the property (fps.form.cache.size).
            string javaProps = global::System.Environment.GetEnvironmentVariable("JAVA_PROPS");
            if (javaProps != null)
            {
                foreach (string part in javaProps.Split(' ', global::System.StringSplitOptions.RemoveEmptyEntries))
                {
                    string def = part.StartsWith("-D") ? part.Substring(2) : part;
                    int eq = def.IndexOf('=');
                    if (eq > 0) p[def.Substring(0, eq)] = def.Substring(eq + 1);
                    else p[def] = "";
                }
            }
            return p;
        }

        public static string getProperty(string key)
        {
            CheckKey(key);
            if (props.TryGetValue(key, out string v)) return v;
            return global::System.Environment.GetEnvironmentVariable(key);
        }

        private static void CheckKey(string key)
        {
            if (key == null) throw new NullPointerException("key can't be null");
            if (key.Length == 0) throw new IllegalArgumentException("key can't be empty");
        }

        public static long currentTimeMillis() => global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        // No security manager is ever installed in this runtime.
        public static SecurityManager getSecurityManager() => null;
    }

    public class SecurityManager : Object
    {
    }

    public sealed class Math
    {
        private Math() { }

        public const double PI = global::System.Math.PI;
        public static float abs(float a) => global::System.Math.Abs(a);
        public static double abs(double a) => global::System.Math.Abs(a);

        public static int max(int a, int b) => global::System.Math.Max(a, b);
        public static float max(float a, float b) => float.IsNaN(a) || float.IsNaN(b) ? float.NaN : global::System.Math.Max(a, b);
        public static double max(double a, double b) => double.IsNaN(a) || double.IsNaN(b) ? double.NaN : global::System.Math.Max(a, b);
        public static float min(float a, float b) => float.IsNaN(a) || float.IsNaN(b) ? float.NaN : global::System.Math.Min(a, b);

        // Java rounds half up (toward positive infinity).
        public static int round(float a) => float.IsNaN(a) ? 0 : IKVM.Runtime.ByteCodeHelper.f2i((float)global::System.Math.Floor(a + 0.5));
        public static double toRadians(double angdeg) => angdeg / 180.0 * PI;
    }

    public class Thread : Object, Runnable
    {
        private static int threadNumber;
        private readonly Runnable target;
        private string name;
        private global::System.Threading.Thread thread;
        private bool daemon;

        public Thread() : this(null, null) { }

        public Thread(Runnable target) : this(target, null) { }

        public Thread(Runnable target, string name)
        {
            this.target = target;
            // Numbering starts at Thread-1 here, while Java names its first unnamed thread
            // Thread-0.
            this.name = name ?? "Thread-" + global::System.Threading.Interlocked.Increment(ref threadNumber);
        }

        public virtual void run() => target?.run();

        public void start()
        {
            lock (this)
            {
                if (thread != null) throw new IllegalThreadStateException();
                thread = new global::System.Threading.Thread(() =>
                {
                    try
                    {
                        run();
                    }
                    catch (global::System.Exception e)
                    {
                        err.print("Exception in thread \"" + name + "\" ");
                        Throwable.instancehelper_printStackTrace(e, err);
                    }
                })
                { IsBackground = daemon, Name = name };
                thread.Start();
            }
        }

        private static java.io.PrintStream err => System.err;

        public void join()
        {
            global::System.Threading.Thread t = thread;
            if (t == null) return;
            try { t.Join(); }
            catch (global::System.Threading.ThreadInterruptedException e) { throw new InterruptedException(e.Message); }
        }

        /// <summary>
        /// Java's form also lists the priority and the thread group.
        /// </summary>
        public override string toString() => "Thread[" + name + "]";
    }

    [global::System.Serializable]
    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException() { }
    }

    public class ThreadLocal : Object
    {
        private readonly global::System.Threading.ThreadLocal<Holder> values;

        private sealed class Holder
        {
            internal object value;
        }

        public ThreadLocal()
        {
            values = new global::System.Threading.ThreadLocal<Holder>();
        }

        protected internal virtual object initialValue() => null;

        public static ThreadLocal withInitial(java.util.function.Supplier supplier)
        {
            if (supplier == null) throw new NullPointerException();
            return new SuppliedThreadLocal(supplier);
        }

        public virtual object get()
        {
            Holder h = values.Value;
            if (h == null)
            {
                h = new Holder { value = initialValue() };
                values.Value = h;
            }
            return h.value;
        }

        public virtual void remove() => values.Value = null;

        private sealed class SuppliedThreadLocal : ThreadLocal
        {
            private readonly java.util.function.Supplier supplier;

            internal SuppliedThreadLocal(java.util.function.Supplier supplier) { this.supplier = supplier; }

            protected internal override object initialValue() => supplier.get();
        }
    }
}
