namespace com.intuit.cg.fs.common.engine
{
    /// <summary>
    /// Small file helpers for the content version files.
    /// </summary>
    public sealed class FileUtil : global::java.lang.Object
    {
        private FileUtil()
        {
        }

        /// <summary>
        /// The file's text (UTF-8) without surrounding white space.
        /// </summary>
        public static string toString(global::java.io.File file)
        {
            return global::System.IO.File.ReadAllText(file.getAbsolutePath(), global::System.Text.Encoding.UTF8).Trim();
        }
    }
}
