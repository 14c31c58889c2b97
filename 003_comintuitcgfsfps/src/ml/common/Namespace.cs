namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// A namespace declaration: the prefix and the URI it stands for.
    /// </summary>
    public sealed class Namespace : global::java.lang.Object
    {
        private readonly string prefix;
        private readonly string uri;

        public Namespace(string prefix, string uri)
        {
            this.prefix = prefix;
            this.uri = uri;
        }

        public string getPrefix()
        {
            return prefix;
        }

        public string getUri()
        {
            return uri;
        }

        public override string toString()
        {
            return "xmlns:" + prefix + "=\"" + uri + "\"";
        }
    }
}
