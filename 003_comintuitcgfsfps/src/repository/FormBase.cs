namespace com.intuit.cg.fs.fps.repository
{
    using PlmlForm = com.intuit.cg.fs.fps.ml.printlist.PlmlForm;

    /// <summary>
    /// A form of a formset's print list together with where its PDF is found: the form's ref,
    /// read against the base ref of the formset content.
    /// </summary>
    public class FormBase : global::java.lang.Object
    {
        private readonly PlmlForm printListForm;
        private readonly string baseRef;

        public FormBase(PlmlForm printListForm)
            : this(printListForm, printListForm.getBaseRef())
        {
        }

        public FormBase(PlmlForm printListForm, string baseRef)
        {
            this.printListForm = printListForm;
            this.baseRef = baseRef;
        }

        public virtual string getId()
        {
            return printListForm.getId();
        }

        public virtual com.intuit.cg.fs.fps.identity.Item.FullId getFullId()
        {
            return printListForm.getFullId();
        }

        public virtual PlmlForm getPrintListForm()
        {
            return printListForm;
        }

        public virtual string getBaseRef()
        {
            return baseRef;
        }

        public virtual com.intuit.cg.fs.fps.ml.printlist.PlmlFormType getType()
        {
            return printListForm.getTypeOrDefault();
        }

        public virtual string getMD5()
        {
            return (string)printListForm.getMd5().orElse(null);
        }

        public virtual bool isForFiling()
        {
            return printListForm.isForFiling();
        }

        public virtual bool isAppSpecific()
        {
            return printListForm.isAppSpecific();
        }

        /// <summary>
        /// Where the form's PDF is: its ref as is when it is a URL or there is no base, else
        /// the ref inside the base (a URL or a folder). Null when the form has no ref.
        /// </summary>
        public virtual string getRef()
        {
            string @ref = (string)printListForm.getRef().orElse(null);
            if (@ref == null || baseRef == null || @ref.Contains("://") || new global::java.io.File(@ref).isAbsolute())
                return @ref;
            if (baseRef.Contains("://"))
                return baseRef.EndsWith("/", global::System.StringComparison.Ordinal) ? baseRef + @ref : baseRef + "/" + @ref;
            return new global::java.io.File(baseRef, @ref).getPath();
        }

        /// <summary>
        /// Forms are cached by the PDF they come from: its location and, when known, its MD5.
        /// </summary>
        public virtual string getFormDetailLRUCacheKey()
        {
            string @ref = getRef();
            if (@ref == null)
                return null;
            string md5 = getMD5();
            return md5 == null ? @ref : @ref + "#" + md5;
        }

        public virtual bool isValidFormDetailLRUCacheKey()
        {
            return getFormDetailLRUCacheKey() != null;
        }

        public override string toString()
        {
            return new global::java.lang.StringBuilder().append(getId()).append(" (").append(getRef()).append(")").toString();
        }
    }
}
