namespace com.intuit.cg.fs.fps.format.day
{
    /// <summary>
    /// The two-digit day part of a value.
    /// </summary>
    public sealed class DayBlock : global::com.intuit.cg.fs.fps.format.AbstractBlock
    {
        private readonly string content;

        /// <summary>
        /// The content is stored as given. Nothing here checks that its length matches length or
        /// that it is a valid day.
        /// </summary>
        public DayBlock(int length, string content)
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
