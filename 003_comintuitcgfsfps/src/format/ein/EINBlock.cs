/*
 * Holds one digit group cut from a field value, together with a declared length that is passed to
 * the base; the text itself is not checked against that length here.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.ein
{
	[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/format/AbstractBlock<Ljava/lang/Integer;>;")]
	internal sealed class EINBlock : global::com.intuit.cg.fs.fps.format.AbstractBlock
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string content;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 110, 103 })]
		internal EINBlock(int length, string content)
			: base(global::ikvm.@internal.ClassLiteral<global::java.lang.Integer>.Value, length)
		{
			this.content = content;
		}

		/// <summary>
		/// Returns the text exactly as stored; formatHelper joins two of these around the
		/// delimiter.
		/// </summary>
		public string getContent()
		{
			return content;
		}
	}
}

#pragma warning restore 1591
