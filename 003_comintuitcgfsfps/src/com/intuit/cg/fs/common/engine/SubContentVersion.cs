/*
 * Holds identifiers and two version strings for a piece of sub-content. It is built either from
 * explicit values or from attributes that ByteUtil.getAttribute reads out of a formset tag byte
 * array. The fst version is parsed with FsVersion.withName, so a missing or non-numeric value is
 * stored as null, and both compare methods give that null case its own ordering. Only the fst
 * version takes part in ordering; the other fields are just returned.
 */
#pragma warning disable 109
namespace com.intuit.cg.fs.common.engine
{
    public class SubContentVersion : global::java.lang.Object
    {
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string id;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string tpsId;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private global::com.intuit.cg.fs.common.engine.FsVersion fstVersion;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string implementationVersion;
        
        /// <summary>
        /// Maps null to an empty string so the getters of sanitized fields do not return null.
        /// </summary>
        private string sanitize(string value)
        {
            return value == null ? "" : value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 104, 103, 103, 109, 109 })]
        public SubContentVersion(string id, string tpsId, string implementationVersion, string fstVersion) : 
                base()
        {
            // id and tpsId are stored as given here, so unlike in the byte-array constructor they
            // may be null.
            this.id = id;
            this.tpsId = tpsId;
            // Null when fstVersion is null or does not parse as a version.
            this.fstVersion = global::com.intuit.cg.fs.common.engine.FsVersion.withName(fstVersion);
            this.implementationVersion = sanitize(implementationVersion);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 164, 106 })]
        public SubContentVersion(string id, string implementationVersion, string fstVersion) : 
                this(id, default(string), implementationVersion, fstVersion)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 168, 104, 119, 119, 119, 118 })]
        public SubContentVersion(byte[] formsetTag)
        {
            this.id = sanitize(ByteUtil.getAttribute(formsetTag, "id"));
            this.tpsId = sanitize(ByteUtil.getAttribute(formsetTag, "tpsid"));
            // The implementationVersion field comes from the "interfaceVersion" attribute, and
            // fstVersion comes from the "implementationVersion" attribute.
            this.implementationVersion = sanitize(ByteUtil.getAttribute(formsetTag, "interfaceVersion"));
            this.fstVersion = global::com.intuit.cg.fs.common.engine.FsVersion.withName(ByteUtil.getAttribute(formsetTag, "implementationVersion"));
        }
        
        public virtual string getId()
        {
            return this.id;
        }
        
        public virtual string getTpsId()
        {
            return this.tpsId;
        }
        
        public virtual string getImplementationVersion()
        {
            return this.implementationVersion;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(55)]
        public virtual string getFstVersion()
        {
            // Returns the original name when it parsed, and an empty string otherwise.
            return this.fstVersion == null ? "" : this.fstVersion.getName();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 15, 139, 212 })]
        public virtual int compare(global::com.intuit.cg.fs.common.engine.SubContentVersion other)
        {
            // Compares fst versions only, and other itself must not be null. A null version on
            // this side gives 0 against another null and 1 otherwise. When this side parsed and
            // the other did not, FsVersion.compareTo also returns 1.
            return this.fstVersion == null ? (other.fstVersion == null ? 0 : 1) : this.fstVersion.compareTo(other.fstVersion);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 33, 103, 103, 134, 202 })]
        public static int compare(string fstVersion1, string fstVersion2)
        {
            global::com.intuit.cg.fs.common.engine.FsVersion fsv1, fsv2;
            fsv1 = global::com.intuit.cg.fs.common.engine.FsVersion.withName(fstVersion1);
            fsv2 = global::com.intuit.cg.fs.common.engine.FsVersion.withName(fstVersion2);
            // Same rules applied to raw strings: compare("1.10", "1.9") gives 1, compare("abc",
            // "1.2") gives 1, and two unparseable strings give 0.
            return fsv1 == null ? (fsv2 == null ? 0 : 1) : fsv1.compareTo(fsv2);
        }
    }
}
