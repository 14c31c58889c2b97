namespace com.intuit.cg.fs.fps.ml.report
{
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A column of a layout.
	/// </summary>
	public class RptColumn : RptLayoutBase
	{
		public const string TAG = "column";

		/// <summary>
		/// Not public, so columns are made through builder().
		/// </summary>
		protected internal RptColumn()
			: base(TAG)
		{
		}

		protected internal RptColumn(string tagName)
			: base(tagName)
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptColumn());
		}

		/// <summary>A builder starting as a copy of other (see RptCopyType).</summary>
		public static Builder builder(RptColumn other, RptCopyType copyType)
		{
			return new Builder(new RptColumn(), other, copyType);
		}

		public class Builder : RptLayoutBase.LayoutBaseBuilder
		{
			public Builder(RptColumn product)
				: base(product)
			{
			}

			/// <summary>
			/// A column has no state of its own, so the copy is made entirely by LayoutBaseBuilder.
			/// </summary>
			public Builder(RptColumn product, RptColumn other, RptCopyType copyType)
				: base(product, other, copyType)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(RptColumn product)
			{
				// No attributes of its own; the layout base registers all of them.
				base.registerSupportedElementsAndAttributes((RptLayoutBase)product);
			}

			public virtual new RptColumn build()
			{
				return (RptColumn)base.build();
			}
		}
	}
}
