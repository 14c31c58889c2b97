/*
 * Answers whether an element's subtree holds any form. in() runs a fresh visitor through accept(),
 * and enterForm sets the flag, after which every callback returns false.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.templateform
{
	public class TfmlAnyForms : TfmlAbstractVisitor
	{
		internal bool any;

		[LineNumberTable(new byte[]
		{
			159, 151, 136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public TfmlAnyForms()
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
			TfmlAnyForms result = new TfmlAnyForms();
			element.accept(result);
			// Negating keepVisiting() (which is !any) yields any, so a tree with no form gives
			// false.
			return !result.keepVisiting();
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterForm(TfmlForm form)
		{
			any = true;
			return keepVisiting();
		}
	}
}
