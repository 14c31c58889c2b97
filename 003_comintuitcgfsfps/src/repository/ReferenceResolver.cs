namespace com.intuit.cg.fs.fps.repository
{
    /// <summary>
    /// Limits for reading form content referenced by URL, in milliseconds.
    /// </summary>
    public static class ReferenceResolver
    {
        public const int REF_CONNECT_TIMEOUT = 10000;

        public const int REF_READ_TIMEOUT = 20000;
    }
}
