/*
 * Parses a content version string into a compatibility prefix, numeric major and minor
 * implementation parts and a snapshot flag, and orders such versions. The public constructor
 * derives every field once, through determineCompatibilityVersion and its own parsing of the
 * remainder, and caches a hash over the compatibility prefix and the two numbers. compareTo drives
 * both ordering and equals: it compares the compatibility prefix first, then major, then minor,
 * and finally the snapshot flag. MIN and MAX are built by the static constructor from fixed
 * strings as the two ends of the range.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.services.fs.common.logging;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace com.intuit.cg.fs.common.engine
{
    [Signature("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/common/engine/ContentVersion;>;")]
    [Implements(new string[] { "java.lang.Comparable" })]
    public class ContentVersion : Object, Comparable, System.IComparable
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string contentPath;

        // Prefix of the raw version up to its first separator or snapshot suffix. It is the main
        // key in compareTo and in the hash.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string compatibilityVersion;

        // Whole number before the first '.' of the remainder after the compatibility prefix; 0
        // when it does not parse.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Integer majorImplVersion;

        // Whole number after that '.'; 0 when there is no '.' or when parsing fails.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Integer minorImplVersion;

        // Raw version as given, or empty when null was passed; getImplementation and toString
        // return it.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string implementationVersion;

        // True when the raw version ends with '-SNAPSHOT'. A snapshot orders just below the same
        // version without the suffix.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool snapshot;

        // Computed once at the end of the public constructor, so hashCode does no work on each
        // call.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int cachedHashCode;

        // Lowest bound: zeros with the snapshot suffix, which compareTo places below the same
        // zeros without it.
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ContentVersion MIN;

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ContentVersion MAX;

        public const string SNAPSHOT_SUFFIX = "-SNAPSHOT";

        public const string NON_TEST_PAYLOAD_COMPATIBILITY_VERSION_PREFIX = "CVTY";

        private const string MIN_STR = "CVTY00v00000.0-SNAPSHOT";

        private const string MAX_STR = "CVTY99v99999.9";

        private const int HASH_SEED = 17;

        private const int HASH_MULTIPLIER = 37;

        // Cuts the string at the first occurrence of character code 46, then at the first
        // '-SNAPSHOT'; for example 'CVTY12v00034-SNAPSHOT' becomes 'CVTY12v00034'. Null is
        // returned unchanged. For any other input the result is a prefix of the input, which the
        // constructor relies on when it strips it off.
        [LineNumberTable(new byte[] { 160, 197, 130, 134, 137, 135, 169, 140, 135, 169 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string determineCompatibilityVersion(string version)
        {
            var str = version;
            if (version != null)
            {
                int index = java.lang.String.instancehelper_indexOf(str, 46);
                if (index > -1)
                {
                    str = java.lang.String.instancehelper_substring(str, 0, index);
                }
                int num = java.lang.String.instancehelper_indexOf(str, "-SNAPSHOT");
                if (num > -1)
                {
                    str = java.lang.String.instancehelper_substring(str, 0, num);
                }
            }
            return str;
        }

        // 17/37 hash over the compatibility prefix, major and minor; the snapshot flag and content
        // path do not take part. It expects a non-null compatibility prefix, which the public
        // constructor provides.
        [LineNumberTable(new byte[] { 160, 183, 99, 113, 113, 113 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int calculateHashCode()
        {
            int val1 = HASH_SEED;
            int num = HASH_MULTIPLIER * val1 + java.lang.String.instancehelper_hashCode(this.compatibilityVersion);
            int val2 = HASH_MULTIPLIER * num + this.majorImplVersion.hashCode();
            return HASH_MULTIPLIER * val2 + this.minorImplVersion.hashCode();
        }

        public virtual string getImplementation()
        {
            return this.implementationVersion;
        }

        // Returns the first non-zero result of comparing compatibility prefix, major, minor and
        // snapshot flag, in that order. A null argument counts as smaller than this.
        [LineNumberTable(new byte[]
                             { 160, 97, 128, 134, 135, 150, 150, 199, 184, 223, 85, 127, 9, 159, 10, 255, 8, 70, 229, 60, 130, 113, 114, 197, 178, 134, 146, 134, 146, 166, byte.MaxValue, 11, 69 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int compareTo(ContentVersion that)
        {
            int num1;
            if (that == null)
            {
                num1 = 1;
            }
            else if (this.compatibilityVersion == null || that.compatibilityVersion == null)
            {
                // A null prefix sorts below any non-null one. Two nulls tie and fall through to
                // the numeric parts.
                if (this.compatibilityVersion == null && that.compatibilityVersion == null)
                {
                    num1 = 0;
                }
                else
                {
                    num1 = this.compatibilityVersion != null ? 1 : -1;
                }
            }
            else if (java.lang.String.instancehelper_startsWith(this.compatibilityVersion, "CV") &&
                     java.lang.String.instancehelper_startsWith(that.compatibilityVersion, "CV") &&
                     java.lang.String.instancehelper_contains(this.compatibilityVersion, "v") &&
                     java.lang.String.instancehelper_contains(that.compatibilityVersion, "v"))
            {
                // Prefixes that both start with 'CV' and contain 'v' compare by the integer after
                // the first 'v' alone. So 'CVTY99v1' sorts below 'CVTY00v2', although it is larger
                // as text.
                try
                {
                    num1 =
                        new Integer(java.lang.String.instancehelper_substring(this.compatibilityVersion,
                            java.lang.String.instancehelper_indexOf(this.compatibilityVersion, "v") + 1)).compareTo(
                            new Integer(java.lang.String.instancehelper_substring(that.compatibilityVersion,
                                java.lang.String.instancehelper_indexOf(that.compatibilityVersion, "v") + 1)));
                }
                catch (NumberFormatException ex)
                {
                    // A non-numeric tail such as 'CVTYvX' is logged, and the two prefixes are then
                    // compared as plain strings.
                    FSLogger.getLogger(ClassLiteral<ContentVersion>.Value).error(ex);
                    string compatibilityVersion1 = this.compatibilityVersion;
                    string compatibilityVersion2 = that.compatibilityVersion;
                    num1 = java.lang.String.instancehelper_compareTo(compatibilityVersion1, compatibilityVersion2);
                }
            }
            else
            {
                // Prefixes outside the 'CV…v…' form compare as plain strings, case-sensitive and
                // by character code.
                string thisCompatibilityVersion = this.compatibilityVersion;
                string compatibilityVersionThat = that.compatibilityVersion;
                num1 = java.lang.String.instancehelper_compareTo(thisCompatibilityVersion, compatibilityVersionThat);
            }
            if (num1 == 0)
            {
                num1 = this.majorImplVersion.compareTo(that.majorImplVersion);
                if (num1 == 0)
                {
                    num1 = this.minorImplVersion.compareTo(that.minorImplVersion);
                    if (num1 == 0)
                    {
                        // Reached only when just the snapshot flag can differ. The snapshot side
                        // is smaller, so '1.2-SNAPSHOT' sorts before '1.2'.
                        num1 = this.snapshot != that.snapshot ? (!this.snapshot ? 1 : -1) : 0;
                    }
                }
            }
            return num1;
        }

        // Null arguments are treated as empty strings. After the compatibility prefix is taken
        // off, the rest of the version loses a trailing '-SNAPSHOT' and a leading '.'. It is then
        // split at the first remaining '.' into major and minor.
        [LineNumberTable(new byte[]
        { 23, 104, 114, 114, 103, 108, 113, 199, 96, 145, 247, 70, 127, 15, 147, 96, 131, 171, 217, 176, 200, 173, 232, 69, 112, byte.MaxValue, 28, 75, 229, 55, 129, 99, 227, 70, 229, 60, 129, 99, 99, 229, 71, 253, 69, 229, 61, 129, 195, 109, 109, 108 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContentVersion(string inContentVersion, string inContentPath)
        {
            var str1 = (object)inContentVersion != null ? inContentVersion : "";
            string inString = (object)inContentPath != null ? inContentPath : "";
            this.contentPath = inString;
            this.compatibilityVersion = ContentVersion.determineCompatibilityVersion(str1);
            this.snapshot = java.lang.String.instancehelper_endsWith(str1, "-SNAPSHOT");
            this.implementationVersion = str1;
            string str2;
            // The remainder after the compatibility prefix holds the implementation numbers.
            if (java.lang.String.instancehelper_startsWith(str1, this.compatibilityVersion))
            {
                string versionString1 = str1;
                int length = java.lang.String.instancehelper_length(this.compatibilityVersion);
                str2 = java.lang.String.instancehelper_substring(versionString1, length);
            }
            else
            {
                string versionString2 = ContentVersion.NON_TEST_PAYLOAD_COMPATIBILITY_VERSION_PREFIX + java.lang.String.instancehelper_substring(inString, java.lang.String.instancehelper_indexOf(inString, "-20") + 3);
                int length = java.lang.String.instancehelper_length(this.compatibilityVersion);
                str2 = java.lang.String.instancehelper_substring(versionString2, length);
            }
            var versionString = str2;
            var minorImplVersion = 0;
            // The remainder still carries the suffix whenever the raw version ends with it, so
            // cutting that many characters leaves only the numbers.
            if (this.snapshot)
            {
                versionString = java.lang.String.instancehelper_substring(versionString, 0, java.lang.String.instancehelper_length(versionString) - java.lang.String.instancehelper_length("-SNAPSHOT"));
            }
            // A remainder such as '.5' is trimmed to '5', so it parses as the major number with
            // minor 0.
            if (java.lang.String.instancehelper_startsWith(versionString, "."))
            {
                versionString = java.lang.String.instancehelper_substring(versionString, 1);
            }
            int num = java.lang.String.instancehelper_indexOf(versionString, ".");
            int majorImplVersion;
            // Only a '.' after position 0 splits the text; '3.7' gives major 3 and minor 7. Any
            // failure resets both to 0, so '3.x' yields 0 and 0, not 3 and 0, and '1.' fails on
            // the empty minor part.
            if (num > 0)
            {
                try
                {
                    majorImplVersion = Integer.parseInt(java.lang.String.instancehelper_substring(versionString, 0, num));
                    minorImplVersion = Integer.parseInt(java.lang.String.instancehelper_substring(versionString, num + 1));
                }
                catch (NumberFormatException)
                {
                    majorImplVersion = 0;
                    minorImplVersion = 0;
                }
                catch (IndexOutOfBoundsException)
                {
                    majorImplVersion = 0;
                    minorImplVersion = 0;
                }
            }
            else
            {
                // Without a '.', the whole text is the major number and minor stays 0. An empty
                // remainder, as from an empty version, fails to parse and gives 0.
                try
                {
                    majorImplVersion = Integer.parseInt(versionString);
                }
                catch (NumberFormatException)
                {
                    majorImplVersion = 0;
                }
            }
            this.majorImplVersion = Integer.valueOf(majorImplVersion);
            this.minorImplVersion = Integer.valueOf(minorImplVersion);
            // The hash is taken only after every field it reads has been set.
            this.cachedHashCode = this.calculateHashCode();
        }

        // Leaves the compatibility prefix and implementation null and the cached hash at 0.
        // compareTo then handles such instances through its null-prefix branch.
        [LineNumberTable(new byte[] { 5, 104, 103, 103, 108, 108, 103, 103, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal ContentVersion()
        {
            this.contentPath = (string)null;
            this.compatibilityVersion = (string)null;
            this.majorImplVersion = Integer.valueOf(0);
            this.minorImplVersion = Integer.valueOf(0);
            this.implementationVersion = (string)null;
            this.snapshot = false;
            this.cachedHashCode = 0;
        }

        // Returns the raw version string, not one rebuilt from the parsed parts.
        [LineNumberTable(165)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return this.getImplementation();
        }

        public virtual string getContentPath()
        {
            return this.contentPath;
        }

        public virtual string getCompatibilityVersion()
        {
            return this.compatibilityVersion;
        }

        public virtual bool isSnapshot()
        {
            return this.snapshot;
        }

        // Equal exactly when compareTo gives 0, so the snapshot flag counts but the content path
        // does not. Null and objects of other types are unequal.
        [LineNumberTable(new byte[] { 160, 159, 139, 217 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object other)
        {
            return other is ContentVersion && (this.compareTo((ContentVersion)other) != 0 ? 0 : 1) != 0;
        }

        public override int hashCode()
        {
            return this.cachedHashCode;
        }

        // Untyped entry for Comparable. It casts its argument, so anything other than a
        // ContentVersion throws ClassCastException.
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Modifiers(Modifiers.Bridge | Modifiers.Synthetic | Modifiers.Public)]
        [LineNumberTable(33)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int compareTo(object x0)
        {
            return this.compareTo((ContentVersion)x0);
        }

        // For both bounds, the content path is the version string itself.
        [LineNumberTable(new byte[] { 159, 182, 116 })]
        static ContentVersion()
        {
            ContentVersion.MIN = new ContentVersion("CVTY00v00000.0-SNAPSHOT", "CVTY00v00000.0-SNAPSHOT");
            ContentVersion.MAX = new ContentVersion("CVTY99v99999.9", "CVTY99v99999.9");
        }

        // Lets .NET sorting use the same ordering as compareTo.
        [HideFromJava]
        int System.IComparable.CompareTo(object other)
        {
            return this.compareTo(other);
        }
    }
}
