namespace com.intuit.cg.fs.fps.format.year
{
    /// <summary>
    /// The year part of a value, two or four digits.
    /// </summary>
    public sealed class YearBlock : global::com.intuit.cg.fs.fps.format.AbstractBlock
    {
        private readonly string content;

        public YearBlock(int length, string content)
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
