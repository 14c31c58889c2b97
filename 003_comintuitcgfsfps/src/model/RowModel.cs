/*
 * Wraps one row's cell strings and reads them by column index; emptiness is judged by
 * StringUtil.isEmpty.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using ikvm.lang;

namespace com.intuit.cg.fs.fps.model
{
	[SourceFile("RowModel.java")]
	public class RowModel : Object
	{
		[LineNumberTable(new byte[]
		{
			159,
			162,
			104,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RowModel(string[] values)
		{
			RowModel _ = this;
			// The caller's array is kept by reference, so later changes to it show through.
			this.values = values;
		}

		[LineNumberTable(26)]
		public virtual string getValue(int index)
		{
			// An index outside the array throws.
			return this.values[index];
		}

		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasNonEmptyValue(int index)
		{
			return !StringUtil.isEmpty(this.values[index]);
		}

		private string[] values;
	}
}
