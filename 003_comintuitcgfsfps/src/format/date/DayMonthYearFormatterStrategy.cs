namespace com.intuit.cg.fs.fps.format.date
{
	/// <summary>
	/// Concrete <code>DateFormatterStrategy</code> class for Day Month Year
	/// 
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
    internal sealed class DayMonthYearFormatterStrategy : DateFormatterStrategy
    {
        /// <summary>
        /// Constructor for DayMonthYearFormatterStrategy
        /// 
        /// </summary>
        internal DayMonthYearFormatterStrategy()
            : base()
        {
        }

        /// <summary>
        /// Implementation of the <code>format</code> method
        /// </summary>
        public string format(DateBlockStrategy blockStrategy, DelimiterBlock delimiter)
        {
            // Both separators are the same delimiter; null means none, so 5, 3 and 24 with a dash
            // give "5-3-24".
            return string.Format("{0}{1}{2}{3}{4}",
                                blockStrategy.getDay().getContent(),
                                (delimiter != null) ? delimiter.toString() : "",
                                blockStrategy.getMonth().getContent(),
                                (delimiter != null) ? delimiter.toString() : "",
                                blockStrategy.getYear().getContent());
        }
}

}
