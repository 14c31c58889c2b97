/*
 * Wraps one delimiter string as a block whose length is the string's length, and reports it valid
 * only when it equals the value of some Delimiter constant. The EIN formatters each build one in
 * their static constructor and read its text back through toString.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format
{
	[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/format/AbstractBlock<Ljava/lang/String;>;")]
	public class DelimiterBlock : global::com.intuit.cg.fs.fps.format.AbstractBlock
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string content;

		/// <summary>
		/// Returns the stored text exactly as given; the formatters insert this text between the
		/// two digit groups.
		/// </summary>
		public override string toString()
		{
			return content;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 167, 115, 103 })]
		public DelimiterBlock(string @in)
			: base(global::ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, global::java.lang.String.instancehelper_length(@in))
		{
			content = @in;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 98, 148, 148, 98, 226, 59, 230, 72 })]
		public override bool isValid()
		{
			// Linear search over every Delimiter constant: the first match returns true, and no
			// match returns false.
			foreach (global::com.intuit.cg.fs.fps.format.Delimiter delimiter in global::com.intuit.cg.fs.fps.format.Delimiter.values())
			{
				if (global::java.lang.String.instancehelper_equals(delimiter.getValue(), (object)content))
				{
					return true;
				}
			}
			return false;
		}
	}
}

#pragma warning restore 1591
