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

        public static string getProperty(string key, string def) => getProperty(key) ?? def;

        public static string setProperty(string key, string value)
        {
            CheckKey(key);
            if (value == null) throw new NullPointerException();
            string old = getProperty(key);
            props[key] = value;
            return old;
        }

        public static string clearProperty(string key)
        {
            CheckKey(key);
            props.TryRemove(key, out string old);
            return old;
        }

        private static void CheckKey(string key)
        {
            if (key == null) throw new NullPointerException("key can't be null");
            if (key.Length == 0) throw new IllegalArgumentException("key can't be empty");
        }

        public static string getenv(string name) => global::System.Environment.GetEnvironmentVariable(name ?? throw new NullPointerException());

        public static string lineSeparator() => "\n";

        public static long currentTimeMillis() => global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public static long nanoTime() => (long)(global::System.Diagnostics.Stopwatch.GetTimestamp() * (1_000_000_000.0 / global::System.Diagnostics.Stopwatch.Frequency));

        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            if (src == null || dest == null) throw new NullPointerException();
            if (src is not global::System.Array s || dest is not global::System.Array d) throw new ArrayStoreException("arraycopy: source type is not an array");
            if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
                throw new ArrayIndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds for length " + s.Length);
            global::System.Array.Copy(s, srcPos, d, destPos, length);
        }

        public static int identityHashCode(object x) => x == null ? 0 : global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x);

        // No security manager is ever installed in this runtime.
        public static SecurityManager getSecurityManager() => null;

        public static void exit(int status) => global::System.Environment.Exit(status);

        public static void gc() => global::System.GC.Collect();
    }

    public class SecurityManager : Object
    {
    }

    public sealed class Math
    {
        private Math() { }

        public const double PI = global::System.Math.PI;
        public const double E = global::System.Math.E;

        public static int abs(int a) => a < 0 ? -a : a;
        public static long abs(long a) => a < 0 ? -a : a;
        public static float abs(float a) => global::System.Math.Abs(a);
        public static double abs(double a) => global::System.Math.Abs(a);

        public static int max(int a, int b) => global::System.Math.Max(a, b);
        public static long max(long a, long b) => global::System.Math.Max(a, b);
        public static float max(float a, float b) => float.IsNaN(a) || float.IsNaN(b) ? float.NaN : global::System.Math.Max(a, b);
        public static double max(double a, double b) => double.IsNaN(a) || double.IsNaN(b) ? double.NaN : global::System.Math.Max(a, b);

        public static int min(int a, int b) => global::System.Math.Min(a, b);
        public static long min(long a, long b) => global::System.Math.Min(a, b);
        public static float min(float a, float b) => float.IsNaN(a) || float.IsNaN(b) ? float.NaN : global::System.Math.Min(a, b);
        public static double min(double a, double b) => double.IsNaN(a) || double.IsNaN(b) ? double.NaN : global::System.Math.Min(a, b);

        // Java rounds half up (toward positive infinity).
        public static int round(float a) => float.IsNaN(a) ? 0 : IKVM.Runtime.ByteCodeHelper.f2i((float)global::System.Math.Floor(a + 0.5));
        public static long round(double a) => double.IsNaN(a) ? 0 : IKVM.Runtime.ByteCodeHelper.d2l(global::System.Math.Floor(a + 0.5));

        public static double floor(double a) => global::System.Math.Floor(a);
        public static double ceil(double a) => global::System.Math.Ceiling(a);
        public static double rint(double a) => global::System.Math.Round(a, global::System.MidpointRounding.ToEven);
        public static double sqrt(double a) => global::System.Math.Sqrt(a);
        public static double pow(double a, double b) => global::System.Math.Pow(a, b);
        public static double log(double a) => global::System.Math.Log(a);
        public static double log10(double a) => global::System.Math.Log10(a);
        public static double exp(double a) => global::System.Math.Exp(a);
        public static double sin(double a) => global::System.Math.Sin(a);
        public static double cos(double a) => global::System.Math.Cos(a);
        public static double tan(double a) => global::System.Math.Tan(a);
        public static double atan2(double y, double x) => global::System.Math.Atan2(y, x);
        public static double toRadians(double angdeg) => angdeg / 180.0 * PI;
        public static double toDegrees(double angrad) => angrad * 180.0 / PI;
        public static double signum(double d) => d == 0 || double.IsNaN(d) ? d : global::System.Math.Sign(d);
        public static float signum(float f) => f == 0 || float.IsNaN(f) ? f : global::System.Math.Sign(f);
        public static double random() => global::System.Random.Shared.NextDouble();

        public static int floorDiv(int x, int y)
        {
            int q = x / y;
            if ((x % y != 0) && ((x ^ y) < 0)) q--;
            return q;
        }

        public static int floorMod(int x, int y) => x - floorDiv(x, y) * y;

        public static int addExact(int x, int y)
        {
            try { return checked(x + y); }
            catch (global::System.OverflowException) { throw new ArithmeticException("integer overflow"); }
        }

        public static int multiplyExact(int x, int y)
        {
            try { return checked(x * y); }
            catch (global::System.OverflowException) { throw new ArithmeticException("integer overflow"); }
        }

        public static int toIntExact(long value)
        {
            if (value < int.MinValue || value > int.MaxValue) throw new ArithmeticException("integer overflow");
            return (int)value;
        }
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

        public Thread(string name) : this(null, name) { }

        public Thread(Runnable target, string name)
        {
            this.target = target;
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

        public void join(long millis)
        {
            global::System.Threading.Thread t = thread;
            if (t == null) return;
            try { t.Join(millis == 0 ? global::System.Threading.Timeout.Infinite : (int)global::System.Math.Min(millis, int.MaxValue)); }
            catch (global::System.Threading.ThreadInterruptedException e) { throw new InterruptedException(e.Message); }
        }

        public bool isAlive() => thread != null && thread.IsAlive;

        public void setDaemon(bool on)
        {
            if (thread != null) throw new IllegalThreadStateException();
            daemon = on;
        }

        public bool isDaemon() => daemon;

        public string getName() => name;

        public void setName(string name) => this.name = name ?? throw new NullPointerException("name cannot be null");

        public void interrupt() => thread?.Interrupt();

        public static void sleep(long millis)
        {
            if (millis < 0) throw new IllegalArgumentException("timeout value is negative");
            try { global::System.Threading.Thread.Sleep(global::System.TimeSpan.FromMilliseconds(millis)); }
            catch (global::System.Threading.ThreadInterruptedException e) { throw new InterruptedException(e.Message); }
        }

        public static void yield() => global::System.Threading.Thread.Yield();

        public override string toString() => "Thread[" + name + "]";
    }

    [global::System.Serializable]
    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException() { }
        public IllegalThreadStateException(string message) : base(message) { }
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

        public virtual void set(object value) => values.Value = new Holder { value = value };

        public virtual void remove() => values.Value = null;

        private sealed class SuppliedThreadLocal : ThreadLocal
        {
            private readonly java.util.function.Supplier supplier;

            internal SuppliedThreadLocal(java.util.function.Supplier supplier) { this.supplier = supplier; }

            protected internal override object initialValue() => supplier.get();
        }
    }
}
