/*
 * Parses two kinds of version strings into integer fields and orders them. FormsetVersion only
 * pairs an implementation string with an interface string and parses neither. InterfaceVersion
 * reads a two-digit tax year and a five-digit number around a marker character.
 * ImplementationVersion reads four dot-separated integers and drops any hyphen suffix first. Both
 * comparable classes compare field by field, with the earlier field deciding, and their
 * object-typed compareTo and IComparable.CompareTo overloads cast the argument and forward to the
 * typed one.
 */
#pragma warning disable 109
namespace com.intuit.cg.fs.common.engine
{
    public sealed class FormsetVersionUtils : global::java.lang.Object
    {
        
        /// <summary>
        /// Number of characters read after the marker in InterfaceVersion's constructor.
        /// </summary>
        private const int CID_VERSION_LENGTH = 5;
        
        private const int TAX_YEAR_LENGTH = 2;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 230, 127 })]
        public FormsetVersionUtils() : 
                base()
        {
        }
        
        [IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
        [IKVM.Attributes.SourceFile("FormsetVersionUtils.java")]
        public class FormsetVersion : global::java.lang.Object
        {
            
            /// <summary>
            /// Raw implementation string, not parsed here.
            /// </summary>
            public string implementation;
            
            public string interfaze;
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 104, 103, 103 })]
            public FormsetVersion(string impl, string intfc) : 
                    base()
            {
                this.implementation = impl;
                this.interfaze = intfc;
            }
        }
        
        [IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/common/engine/FormsetVersionUtils$InterfaceVersion;>;")]
        [IKVM.Attributes.SourceFile("FormsetVersionUtils.java")]
        [IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.Implements(new string[] {
                    "java.lang.Comparable"})]
        public class InterfaceVersion : global::java.lang.Object, global::java.lang.Comparable
        {
            
            // Two-digit year from just before the marker, so "19" is held as 19, not 2019.
            internal int taxYear;
            
            // Five-character number after the marker; leading zeros vanish, so "00042" becomes 42.
            internal int cidVersion;
            
            [IKVM.Attributes.LineNumberTable(new byte[] { 44, 113, 110, 113, 174 })]
            public virtual int compareTo(global::com.intuit.cg.fs.common.engine.FormsetVersionUtils.InterfaceVersion other)
            {
                if (this.taxYear != other.taxYear)
                {
                    return this.taxYear - other.taxYear;
                }
                if (this.cidVersion != other.cidVersion)
                {
                    return this.cidVersion - other.cidVersion;
                }
                return 0;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 33, 136, 137, 122, 100, 122 })]
            public InterfaceVersion(string interfaze) : 
                    base()
            {
                // First occurrence of character code 118. If it is missing (-1) or sits within the
                // first two characters, the substring call below throws.
                int i = global::java.lang.String.instancehelper_indexOf(interfaze, 118);
                // With the marker at index 4, the year comes from indices 2 and 3. Non-digit
                // characters there make Integer.valueOf throw NumberFormatException.
                this.taxYear = java.lang.Integer.valueOf(global::java.lang.String.instancehelper_substring(interfaze, i - 2, i)).intValue();
                i++;
                // Needs five characters after the marker; a shorter string makes substring throw.
                this.cidVersion = java.lang.Integer.valueOf(global::java.lang.String.instancehelper_substring(interfaze, i, i + CID_VERSION_LENGTH)).intValue();
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
            [IKVM.Attributes.LineNumberTable(77)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public virtual int compareTo(object other)
            {
                // An argument that is not an InterfaceVersion fails the cast instead of returning
                // a result.
                return this.compareTo((global::com.intuit.cg.fs.common.engine.FormsetVersionUtils.InterfaceVersion)other);
            }
            
            [global::IKVM.Attributes.HideFromJava]
            int global::System.IComparable.CompareTo(global::System.Object param1)
            {
                // Lets .NET sorting APIs use the same ordering as the Java-style compareTo.
                return this.compareTo(param1);
            }
        }
        
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
        [IKVM.Attributes.SourceFile("FormsetVersionUtils.java")]
        [IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/common/engine/FormsetVersionUtils$ImplementationVersion;>;")]
        [global::IKVM.Attributes.Implements(new string[] {
                    "java.lang.Comparable"})]
        public class ImplementationVersion : global::java.lang.Object, global::java.lang.Comparable
        {
            
            internal int year;
            
            internal int major;
            
            internal int minor;
            
            internal int build;
            
            [IKVM.Attributes.LineNumberTable(new byte[] { 12, 113, 110, 113, 110, 113, 110, 113, 174 })]
            public virtual int compareTo(global::com.intuit.cg.fs.common.engine.FormsetVersionUtils.ImplementationVersion other)
            {
                if (this.year != other.year)
                {
                    return this.year - other.year;
                }
                if (this.major != other.major)
                {
                    return this.major - other.major;
                }
                if (this.minor != other.minor)
                {
                    return this.minor - other.minor;
                }
                if (this.build != other.build)
                {
                    return this.build - other.build;
                }
                return 0;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 159, 182, 104, 105, 135, 170, 113, 108, 108, 108, 236, 72 })]
            public ImplementationVersion(string impl) : 
                    base()
            {
                // Position of the first hyphen (character 45), or -1 when there is none.
                int hyphen = global::java.lang.String.instancehelper_indexOf(impl, 45);
                // Only a hyphen after index 0 is stripped, so a string that starts with one is
                // passed on whole.
                if (hyphen > 0)
                {
                    // For example "2019.3.1.7-beta" becomes "2019.3.1.7".
                    impl = global::java.lang.String.instancehelper_substring(impl, 0, hyphen);
                }
                // The escaped regex splits on literal dots. nextInt throws when a token is not an
                // integer or when fewer than four tokens exist, and tokens after the fourth are
                // ignored.
                global::java.util.Scanner scanner = new global::java.util.Scanner(impl).useDelimiter("\\.");
                this.year = scanner.nextInt();
                this.major = scanner.nextInt();
                this.minor = scanner.nextInt();
                this.build = scanner.nextInt();
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
            [IKVM.Attributes.LineNumberTable(31)]
            public virtual int compareTo(object other)
            {
                // A non-ImplementationVersion argument fails the cast.
                return this.compareTo((global::com.intuit.cg.fs.common.engine.FormsetVersionUtils.ImplementationVersion)other);
            }
            
            [global::IKVM.Attributes.HideFromJava]
            int global::System.IComparable.CompareTo(global::System.Object param1)
            {
                return this.compareTo(param1);
            }
        }
    }
}
