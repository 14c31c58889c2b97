using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.report
{
	public class RptDeferredCell : RptCell
	{
		[HideFromJava]
		static RptDeferredCell()
		{
			RptCell.ensureInitialized();
		}

		[SpecialName, MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 150, 104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public RptDeferredCell()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 154, 102, 108
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public RptDeferredCell(RptCell cell)
		{
			// A deep copy (RptCopyType.dor) of the cell: attributes and formatters; its text is
			// made when its page is drawn.
			copyFrom(cell);
		}

		/// <summary>
		/// Always true, so callers can tell this cell apart from an ordinary RptCell.
		/// </summary>
		public override bool isDeferredCell()
		{
			return true;
		}
	}
}
