namespace com.intuit.cg.fs.fps.format
{
    /// <summary>
    /// Formatter that leaves the value as it is. INSTANCE stands in where no formatter is found.
    /// </summary>
    public abstract class NullFormatter : AbstractFormatter
    {
        public static readonly NullFormatter INSTANCE = new Unchanged();

        public NullFormatter()
        {
        }

        private sealed class Unchanged : NullFormatter
        {
        }
    }
}
