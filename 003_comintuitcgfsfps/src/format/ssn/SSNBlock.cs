/*
 * Holds the text of one SSN segment as given, and passes the Integer class and the segment size to
 * the base block.
 */
using ikvm.@internal;
using java.lang;

namespace com.intuit.cg.fs.fps.format.ssn
{
	public sealed class SSNBlock : AbstractBlock
	{
		private readonly string content;

		internal string getContent()
		{
			return this.content;
		}

		public SSNBlock(int size, string @in) : base(ClassLiteral<Integer>.Value, size)
		{
			this.content = @in;
		}
	}
}
