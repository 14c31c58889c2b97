namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// One part of a formatted value (an SSN group, a zip part, a delimiter...), with the type of
    /// its content and its length in characters.
    /// </summary>
    public abstract class AbstractBlock : global::java.lang.Object
    {
        private readonly global::java.lang.Class type;
        private readonly int length;

        protected AbstractBlock(global::java.lang.Class type, int length)
        {
            this.type = type;
            this.length = length;
        }

        public virtual global::java.lang.Class getType()
        {
            return type;
        }

        public virtual int getLength()
        {
            return length;
        }

        /// <summary>
        /// A block is valid unless its kind checks its content (a delimiter must be one of the
        /// known delimiters).
        /// </summary>
        public virtual bool isValid()
        {
            return true;
        }
    }
}
