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
			RptCell.dol();
		}

		[SpecialName, MethodImpl(MethodImplOptions.NoInlining)]
		public static void dov()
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
			// Built from an existing cell using the RptCopyType.dor copy mode; the content is
			// meant to be supplied later.
			RptCell.builder(cell, RptCopyType.dor);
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
