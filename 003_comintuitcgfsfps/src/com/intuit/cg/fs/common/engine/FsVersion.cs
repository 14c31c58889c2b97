/*
 * Parses version names such as "1.2.3" or "1.2-SNAPSHOT" into an int array plus a snapshot flag,
 * and orders them. The constructor is private, so withName is the shown way to get an instance,
 * and it turns every parse failure, including a null name, into a null result. compareTo compares
 * the parts numerically by position, then uses length and the snapshot flag to settle ties.
 * FsVersionException exists only to carry a failure from the constructor to withName.
 */
#pragma warning disable 109
namespace com.intuit.cg.fs.common.engine
{
    public class FsVersion : global::java.lang.Object
    {
        
        /// <summary>
        /// Numeric parts in order. The array is empty when the name has no tokens.
        /// </summary>
        protected internal int[] parts;
        
        /// <summary>
        /// True when the name ends with SNAPSHOT; the suffix itself never enters parts.
        /// </summary>
        protected internal bool isSnapshot;
        
        protected internal string name;
        
        private const string SNAPSHOT = "-SNAPSHOT";
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 14, 159, 5, 129 })]
        public static global::com.intuit.cg.fs.common.engine.FsVersion withName(string name)
        {
            // Callers must handle a null result: a null name or a non-numeric token such as "1.x"
            // yields null, not an exception.
            try
            {
                return new global::com.intuit.cg.fs.common.engine.FsVersion(name);
            }
            catch (global::com.intuit.cg.fs.common.engine.FsVersion.FsVersionException )
            {
            }
            return default(global::com.intuit.cg.fs.common.engine.FsVersion);
        }
        
        public virtual string getName()
        {
            return this.name;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 38, 134, 155, 149, 130, 149, 226, 56, 230, 76, 147, 147, 147, 147, 158 })]
        public virtual int compareTo(global::com.intuit.cg.fs.common.engine.FsVersion other)
        {
            if (other != null)
            {
                // Numeric comparison of the shared prefix, so "1.10" is greater than "1.9" because
                // 10 > 9.
                for (int i = 0; i < global::System.Math.Min(this.parts.Length, other.parts.Length); i++)
                {
                    if (this.parts[i] < other.parts[i])
                    {
                        return -1;
                    }
                    if (this.parts[i] > other.parts[i])
                    {
                        return 1;
                    }
                }
                // This version is a strict prefix of the other. "1.2" against "1.2.1" gives -1,
                // but "1.2-SNAPSHOT" against "1.2.1" gives 0.
                if (this.parts.Length < other.parts.Length)
                {
                    return this.isSnapshot ? 0 : -1;
                }
                // Mirror of the previous case: "1.2.1" against "1.2-SNAPSHOT" gives 0, and against
                // "1.2" it gives 1.
                if (this.parts.Length > other.parts.Length)
                {
                    return other.isSnapshot ? 0 : 1;
                }
                // With the same length, a snapshot sorts before its release, so "1.2" against
                // "1.2-SNAPSHOT" yields 1 and the opposite call yields -1.
                if (this.isSnapshot && !other.isSnapshot)
                {
                    return -1;
                }
                if (!this.isSnapshot && other.isSnapshot)
                {
                    return 1;
                }
                return 0;
            }
            else
            {
                // A null argument sorts below every version.
                return 1;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 232, 55, 108, 231, 73, 134, 103, 113, 191, 5, 108, 140, 113, 
        103, 203, 255, 10, 69, 229, 61, 129, 237, 56, 232, 76, 165, 141 })]
        [IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.common.engine.FsVersion$FsVersionException" })]
        private FsVersion(string name) : 
                base()
        {
            // Starts empty so that a name with no tokens ends up with zero parts rather than a
            // null array.
            this.parts = new int[0];
            this.isSnapshot = false;
            if (name != null)
            {
                this.name = name;
                this.isSnapshot = global::java.lang.String.instancehelper_endsWith(name, SNAPSHOT);
                // endsWith has already confirmed the suffix, so indexOf finds it. "1.2-SNAPSHOT"
                // becomes "1.2".
                global::System.String versions = !this.isSnapshot ? name : global::java.lang.String.instancehelper_substring(name, 0, global::java.lang.String.instancehelper_indexOf(name, SNAPSHOT));
                // Both '.' and '-' separate parts, and empty tokens are skipped: "2019-1.3" gives
                // 2019, 1, 3, and "1..2" gives 1, 2.
                global::java.util.StringTokenizer tokenize = new global::java.util.StringTokenizer(versions, ".-");
                // An empty name or one made only of separators has no tokens, so it parses without
                // error and has zero parts.
                if (tokenize.countTokens() > 0)
                {
                    this.parts = new int[tokenize.countTokens()];
                    // countTokens reports the tokens still remaining and drops as nextToken
                    // consumes them, so the count is taken once, before the loop.
                    int count = tokenize.countTokens();
                    for (int i = 0; i < count; i++)
                    {
                        {
                            try
                            {
                                // parseInt rejects letters and values outside the int range.
                                // Either failure becomes FsVersionException, which withName turns
                                // into null.
                                this.parts[i] = global::java.lang.Integer.parseInt(tokenize.nextToken());
                            }
                            catch (global::java.lang.NumberFormatException )
                            {
                                throw new global::com.intuit.cg.fs.common.engine.FsVersion.FsVersionException(this, default(global::com.intuit.cg.fs.common.engine.FsVersion.SyntheticAccess));
                            }
                        }
                    }
                }
            }
            else
            {
                // A null name is rejected the same way as a malformed one.
                throw new global::com.intuit.cg.fs.common.engine.FsVersion.FsVersionException(this, default(global::com.intuit.cg.fs.common.engine.FsVersion.SyntheticAccess));
            }
        }
        
        [IKVM.Attributes.LineNumberTable(new byte[] { 71, 109, 143, 11, 198 })]
        public virtual int[] getParts()
        {
            // Returns a copy, so callers cannot alter the parts this object compares with.
            int[] result = new int[this.parts.Length];
            for (int i = 0; i < this.parts.Length; i++)
            {
                result[i] = this.parts[i];
            }
            return result;
        }
        
        [IKVM.Attributes.EnclosingMethod("com.intuit.cg.fs.common.engine.FsVersion", null, null)]
        [IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Super)]
        [IKVM.Attributes.SourceFile("FsVersion.java")]
        [IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        internal class SyntheticAccess : global::java.lang.Object
        {
            
            internal SyntheticAccess()
            {
                throw null;
            }
        }
        
        /// <summary>
        /// Only signals a parse failure. outer holds the partly built version, which withName
        /// discards.
        /// </summary>
        [global::System.Serializable]
        [IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private)]
        [IKVM.Attributes.SourceFile("FsVersion.java")]
        internal class FsVersionException : global::java.lang.Exception
        {
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal global::com.intuit.cg.fs.common.engine.FsVersion outer;
            
            private const long serialVersionUID = 1L;
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            [IKVM.Attributes.LineNumberTable(18)]
            internal FsVersionException(global::com.intuit.cg.fs.common.engine.FsVersion f, global::com.intuit.cg.fs.common.engine.FsVersion.SyntheticAccess x) : 
                    this(f)
            {
            }
            
            [IKVM.Attributes.HideFromJava]
            protected FsVersionException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(18)]
            private FsVersionException(global::com.intuit.cg.fs.common.engine.FsVersion f) : 
                    base()
            {
                this.outer = f;
            }
        }
    }
}
