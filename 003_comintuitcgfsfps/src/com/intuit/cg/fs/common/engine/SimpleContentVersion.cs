/*
 * Builds a comparable version from a content directory. The version comes from the directory name
 * starting at its first four-digit run, and compile.txt and build.txt in that directory are read
 * when they exist. The version string is split on dots into integers, and a -SNAPSHOT suffix on
 * the last part sets the snapshot flag. The first partsForCompatibility parts form the
 * compatibility version and are also the parts isCompatible checks. compareTo orders by parts and
 * then by the snapshot flag, and equals is defined through compareTo.
 */
#pragma warning disable 109
namespace com.intuit.cg.fs.common.engine
{
    [IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/common/engine/SimpleContentVersion;>;")]
    [global::IKVM.Attributes.Implements(new string[] {
                "java.lang.Comparable"})]
    public class SimpleContentVersion : global::java.lang.Object, global::java.lang.Comparable
    {
        
        // Directory this version came from, returned unchanged by getContentPath.
        private global::java.io.File contentDir;
        
        // Contents of compile.txt, or null when the file does not exist.
        private string compileTime;
        
        // Contents of build.txt, or null when the file does not exist.
        private string buildUrl;
        
        private bool snapshot;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private int majorVersionLenth;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string implementationVersion;
        
        // Integer parts of the version, with any SNAPSHOT suffix removed from the last one.
        private int[] versionParts;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string compatibilityVersion;
        
        public const string SNAPSHOT_SUFFIX = "-SNAPSHOT";
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 3, 232, 34, 103, 103, 135, 231, 91, 103, 135, 103, 108, 139, 140, 108, 
        139, 204, 182, 114, 142, 237, 69, 159, 1, 103, 159, 34, 255, 9, 69, 229, 61, 
        129, 255, 31, 50, 235, 82, 125 })]
        [IKVM.Attributes.Throws(new string[] { "java.lang.IllegalArgumentException" })]
        public SimpleContentVersion(global::java.io.File contentDir, int partsForCompatibility) : 
                base()
        {
            this.contentDir = default(global::java.io.File);
            this.compileTime = default(string);
            this.buildUrl = default(string);
            this.snapshot = false;
            this.contentDir = contentDir;
            this.majorVersionLenth = partsForCompatibility;
            // Only the last path element is parsed, not the full path.
            global::System.String contentDirName = contentDir.getName();
            global::java.io.File compileFile = new global::java.io.File(contentDir, "compile.txt");
            if (compileFile.exists())
            {
                this.compileTime = global::com.intuit.cg.fs.common.engine.FileUtil.toString(compileFile);
            }
            global::java.io.File buildFile = new global::java.io.File(contentDir, "build.txt");
            if (buildFile.exists())
            {
                this.buildUrl = global::com.intuit.cg.fs.common.engine.FileUtil.toString(buildFile);
            }
            // The anchored, lazy pattern drops everything before the first run of four digits, so
            // "content-2019.3.1" becomes "2019.3.1". A name with no four digits is left unchanged.
            this.implementationVersion = global::java.lang.String.instancehelper_replaceAll(contentDirName, "^.*?(\\d{4})", "$1");
            // Splits on literal dots; Java's split drops trailing empty strings.
            global::System.String[] versions = global::java.lang.String.instancehelper_split(this.implementationVersion, "\\.");
            this.versionParts = new int[versions.Length];
            for (int i = 0; i < versions.Length; i++)
            {
                {
                    try
                    {
                        // Only the last part may carry the suffix: "2019.3-SNAPSHOT" gives parts
                        // 2019, 3 with snapshot set. A suffix on an earlier part fails parseInt.
                        if (i == (versions.Length - 1) && global::java.lang.String.instancehelper_endsWith(versions[i], SNAPSHOT_SUFFIX))
                        {
                            this.snapshot = true;
                            // versions is updated in place so that the compatibility version built
                            // from it has no suffix.
                            versions[i] = versions[i].Replace(SNAPSHOT_SUFFIX, "");
                        }
                        this.versionParts[i] = global::java.lang.Integer.parseInt(versions[i]);
                    }
                    catch (global::java.lang.NumberFormatException )
                    {
                        // Any part that is not an integer aborts construction; the message names
                        // that part and the whole version string.
                        throw new global::java.lang.IllegalArgumentException("Must be integer " + versions[i] + " in " + this.implementationVersion);
                    }
                }
            }
            // Arrays.copyOf keeps the first partsForCompatibility parts, so "2019.3.1" with 2
            // gives "2019.3". With fewer parts than that, the copy is padded with nulls.
            global::System.String[] compatibilityParts = (string[])global::java.util.Arrays.copyOf(versions, partsForCompatibility);
            this.compatibilityVersion = global::com.intuit.cg.fs.common.engine.StringUtil.join(compatibilityParts, ".");
        }
        
        public virtual string getImplementation()
        {
            return this.implementationVersion;
        }
        
        public virtual bool isSnapshot()
        {
            return this.snapshot;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 116, 134, 162, 148, 169, 141, 162, 141, 130, 114, 134, 226, 49, 230, 83, 150, 130, 150, 130 })]
        public virtual int compareTo(global::com.intuit.cg.fs.common.engine.SimpleContentVersion other)
        {
            if (other == null)
            {
                // A null argument sorts below every version.
                return 1;
            }
            int length = global::java.lang.Math.max(this.versionParts.Length, other.versionParts.Length);
            // Runs to the longer length, so a strict prefix sorts first whatever the snapshot
            // flags: "2019.3" is less than "2019.3.1".
            for (int i = 0; i < length; i++)
            {
                if (i >= this.versionParts.Length)
                {
                    return -1;
                }
                if (i >= other.versionParts.Length)
                {
                    return 1;
                }
                // Returns the raw difference, so only its sign carries meaning.
                int compare = this.versionParts[i] - other.versionParts[i];
                if (compare != 0)
                {
                    return compare;
                }
            }
            // With all parts equal, a snapshot sorts before the release.
            if (this.isSnapshot() && !other.isSnapshot())
            {
                return -1;
            }
            if (!this.isSnapshot() && other.isSnapshot())
            {
                return 1;
            }
            return 0;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 104 })]
        public SimpleContentVersion(global::java.io.File contentDir) : 
                this(contentDir, 2)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(103)]
        public override string toString()
        {
            // Returns the implementation string, which keeps any SNAPSHOT suffix.
            return this.getImplementation();
        }
        
        public virtual global::java.io.File getContentPath()
        {
            return this.contentDir;
        }
        
        public virtual string getCompatibilityVersion()
        {
            return this.compatibilityVersion;
        }
        
        public virtual string getCompileTime()
        {
            return this.compileTime;
        }
        
        public virtual string getBuildUrl()
        {
            return this.buildUrl;
        }
        
        [IKVM.Attributes.LineNumberTable(new byte[] { 97, 159, 5, 162, 142, 114, 134, 226, 59, 230, 72 })]
        public virtual bool isCompatible(global::com.intuit.cg.fs.common.engine.SimpleContentVersion other)
        {
            // A version with fewer parts than majorVersionLenth is never compatible. With the
            // default of 2, "2019.3" and "2019.3.1" match but "2019" matches nothing.
            if (this.versionParts.Length < majorVersionLenth || other.versionParts.Length < majorVersionLenth)
            {
                return false;
            }
            // Both arrays hold at least majorVersionLenth parts here; only those parts are
            // compared.
            for (int i = 0; i < majorVersionLenth; i++)
            {
                int compare = this.versionParts[i] - other.versionParts[i];
                if (compare != 0)
                {
                    return false;
                }
            }
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 160, 95, 139, 153 })]
        public override bool equals(object other)
        {
            if (other is global::com.intuit.cg.fs.common.engine.SimpleContentVersion )
            {
                // Equality follows compareTo, so two directories with the same parts and snapshot
                // flag are equal even when their paths differ.
                return this.compareTo((global::com.intuit.cg.fs.common.engine.SimpleContentVersion)other) == 0;
            }
            return false;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(222)]
        public override int hashCode()
        {
            // Hash comes from the implementation string, not from the parsed parts.
            return global::java.lang.String.instancehelper_hashCode(this.implementationVersion);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [IKVM.Attributes.LineNumberTable(20)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        public virtual int compareTo(object other)
        {
            // A non-SimpleContentVersion argument fails the cast.
            return this.compareTo((global::com.intuit.cg.fs.common.engine.SimpleContentVersion)other);
        }
        
        [global::IKVM.Attributes.HideFromJava]
        int global::System.IComparable.CompareTo(global::System.Object param1)
        {
            return this.compareTo(param1);
        }
    }
}
