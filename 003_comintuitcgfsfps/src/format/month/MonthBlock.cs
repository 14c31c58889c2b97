namespace com.intuit.cg.fs.fps.format.month
{
    /// <summary>
    /// The two-digit month part of a value.
    /// </summary>
    public sealed class MonthBlock : global::com.intuit.cg.fs.fps.format.AbstractBlock
    {
        private readonly string content;

        /// <summary>
        /// The block is typed as Integer with the given length; the content string is kept as
        /// passed, leading zero included.
        /// </summary>
        public MonthBlock(int length, string content)
            : base(global::ikvm.@internal.ClassLiteral<global::java.lang.Integer>.Value, length)
        {
            this.content = content;
        }

        public string getContent()
        {
            return content;
        }
    }
}
