/*
 * Base for formatters that write into a StringBuilder: format runs apply on a fresh builder and
 * returns its text, and input counts as significant only when non-empty.
 */
namespace com.intuit.cg.fs.fps.format2
{
	using java.lang;

	public abstract class AbstractFormatter2 : java.lang.Object, Formatter2
	{
		public abstract java.lang.StringBuilder apply(java.lang.CharSequence p0, java.lang.StringBuilder p1); // Location: com.intuit.cg.fs.fps.format2.Formatter2

		public AbstractFormatter2()
		{
		}

		public virtual string format(java.lang.CharSequence input)
		{
			return apply(input, new java.lang.StringBuilder()).ToString();
		}

		public virtual bool isSignificant(java.lang.CharSequence input)
		{
			return input.length() > 0;
		}
	}
}
