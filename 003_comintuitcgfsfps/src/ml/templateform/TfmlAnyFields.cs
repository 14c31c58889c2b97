/*
 * Answers whether an element's subtree holds any field or table. The static in() runs a fresh
 * visitor through accept(), and visitField or enterTable sets the flag, after which keepVisiting()
 * and every callback return false.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.templateform
{
	public class TfmlAnyFields : TfmlAbstractVisitor
	{
		internal bool any;

		[LineNumberTable(new byte[]
		{
			159, 151, 136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public TfmlAnyFields()
		{
			any = false;
		}

		protected internal override bool keepVisiting()
		{
			return !any;
		}

		[LineNumberTable(new byte[]
		{
			159, 162, 102, 104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public static bool @in(TfmlElement element)
		{
			TfmlAnyFields result = new TfmlAnyFields();
			element.accept(result);
			// keepVisiting() is !any, so negating it gives any, which is true only if a field or
			// table was reached.
			return !result.keepVisiting();
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool visitField(TfmlField field)
		{
			any = true;
			return keepVisiting();
		}

		[LineNumberTable(new byte[]
		{
			159, 177, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterTable(TfmlTable table)
		{
			any = true;
			return keepVisiting();
		}
	}
}
