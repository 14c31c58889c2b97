/*
 * Holds the state of one table column: its template, its position within each row's values, and a
 * formatted total. The total starts as a blank result and can be replaced later through setTotal.
 * hasNonEmptyValue runs a nested predicate over a stream of rows, and that predicate asks each row
 * whether the value at this column's index is non-empty. Output order comes from the template's
 * overflow index, and any negative index counts as having no order.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using ikvm.lang;
using java.util.function;

namespace com.intuit.cg.fs.fps.model
{
	[SourceFile("ColumnModel.java")]
	public class ColumnModel : Object
	{
		public virtual void setTotal(FmtResult total)
		{
			this.total = total;
		}

		public virtual ColumnTemplate getTemplate()
		{
			return this.template;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/model/RowModel;>;)Z")]
		[LineNumberTable(31)]
		public virtual bool hasNonEmptyValue(Container rows)
		{
			// anyMatch stops at the first row with a non-empty value here and returns false for an
			// empty container.
			return rows.stream().anyMatch(new ColumnModel.NonEmptyValuePredicate(this));
		}

		/// <summary>
		/// Despite the name, this returns the column's position, which is used to index into each
		/// row's values array.
		/// </summary>
		public virtual int getRowIndex()
		{
			return this.index;
		}

		public virtual FmtResult getTotal()
		{
			return this.total;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(51)]
		public virtual bool hasTotal()
		{
			// The total starts as FmtResult.blank() rather than null, so this can be called before
			// setTotal.
			return this.total.exists(ContinuationModel.notEmpty);
		}

		[LineNumberTable(new byte[]
		{
			159,
			166,
			232,
			61,
			203,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ColumnModel(ColumnTemplate template, int index)
		{
			ColumnModel _ = this;
			this.total = FmtResult.blank();
			this.template = template;
			this.index = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private bool rowHasNonEmptyValue(RowModel r)
		{
			// The column index must lie within the row's values array, or the lookup in RowModel
			// throws.
			return r.hasNonEmptyValue(this.index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(61)]
		public virtual int getOutputOrder()
		{
			return this.template.getOverflowIndex();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		public virtual bool hasOutputOrder()
		{
			// For example, an overflow index of 0 counts as having an output order, while the
			// default of -1 does not.
			return this.template.getOverflowIndex() > -1;
		}

		internal ColumnTemplate template;

		internal int index;

		internal FmtResult total;

		[Implements(new string[]
		{
			"java.util.function.Predicate"
		})]
		[SourceFile("ColumnModel.java")]
		private sealed class NonEmptyValuePredicate : Object, Predicate
		{
			internal NonEmptyValuePredicate(ColumnModel outer)
			{
				this.outer = outer;
			}

			// Each stream element is cast to RowModel, so an element of any other type makes the
			// cast throw.
			public bool test(object r)
			{
				return this.outer.rowHasNonEmptyValue((RowModel)r);
			}

			[Modifiers(Modifiers.Public)]
			[Signature("(Ljava/util/function/Predicate<-TT;>;)Ljava/util/function/Predicate<TT;>;")]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[Modifiers(Modifiers.Public)]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[Signature("(Ljava/util/function/Predicate<-TT;>;)Ljava/util/function/Predicate<TT;>;")]
			[Modifiers(Modifiers.Public)]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}

			[field: Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			private readonly ColumnModel outer;
		}
	}
}
