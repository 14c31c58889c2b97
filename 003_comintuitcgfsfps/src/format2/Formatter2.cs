namespace com.intuit.cg.fs.fps.format2
{
    /// <summary>
    /// One piece of a field format: appends its part of the input to the output, formats a whole
    /// input, and tells whether an input gives anything worth printing.
    /// </summary>
    public interface Formatter2
    {
        java.lang.StringBuilder apply(java.lang.CharSequence input, java.lang.StringBuilder output);

        string format(java.lang.CharSequence input);

        bool isSignificant(java.lang.CharSequence input);
    }
}
