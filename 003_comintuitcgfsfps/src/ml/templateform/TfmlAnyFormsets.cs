/*
 * Answers whether an element's subtree holds any formset. in() builds a new visitor on each call,
 * so no flag carries over, and enterFormset sets the flag, after which every callback returns
 * false.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.templateform
{
	public class TfmlAnyFormsets : TfmlAbstractVisitor
	{
		internal bool any;

		[LineNumberTable(new byte[]
		{
			159, 151, 136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public TfmlAnyFormsets()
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
			TfmlAnyFormsets result = new TfmlAnyFormsets();
			element.accept(result);
			return !result.keepVisiting();
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterFormset(TfmlFormset formset)
		{
			// Once set, the flag is never cleared, so this and all later callbacks answer false.
			any = true;
			return keepVisiting();
		}
	}
}
