namespace com.intuit.cg.fs.common
{
    /// <summary>
    /// Running check value over the data written to a document (formset id, form ids, field
    /// values...): the hex MD5 of everything passed to update, in order.
    /// </summary>
    public sealed class Checksum : global::java.lang.Object
    {
        private readonly global::System.Security.Cryptography.IncrementalHash digest = global::System.Security.Cryptography.IncrementalHash.CreateHash(global::System.Security.Cryptography.HashAlgorithmName.MD5);

        private Checksum()
        {
        }

        public static Checksum getInstance()
        {
            return new Checksum();
        }

        public void update(string data)
        {
            if (data != null)
                digest.AppendData(global::System.Text.Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// The check value so far, as 32 lowercase hex characters; more updates may follow.
        /// </summary>
        public string getResult()
        {
            return global::System.Convert.ToHexString(digest.GetCurrentHash()).ToLowerInvariant();
        }
    }
}
