namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// An XML processing instruction: its target and data.
    /// </summary>
    public sealed class ProcessingInstruction : global::java.lang.Object
    {
        private readonly string target;
        private readonly string data;

        public ProcessingInstruction(string target, string data)
        {
            this.target = target;
            this.data = data;
        }

        public string getTarget()
        {
            return target;
        }

        public string getData()
        {
            return data;
        }

        /// <summary>
        /// One space always separates target and data, so target "t" with data "a=1" gives &lt;?t
        /// a=1?&gt;, and empty data still leaves the space.
        /// </summary>
        public override string toString()
        {
            return "<?" + target + " " + data + "?>";
        }
    }
}
