namespace com.intuit.cg.fs.fps.ml.report
{
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A layout: a frame of columns (and nested layouts and images) only.
	/// </summary>
	public class RptLayout : RptLayoutBase
	{
		public const string TAG = "layout";

		protected internal RptLayout()
			: base(TAG)
		{
		}

		protected internal RptLayout(string tagName)
			: base(tagName)
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptLayout());
		}

		/// <summary>A builder starting as a copy of other (see RptCopyType).</summary>
		public static Builder builder(RptLayout other, RptCopyType copyType)
		{
			return new Builder(new RptLayout(), other, copyType);
		}

		public class Builder : RptLayoutBase.LayoutBaseBuilder
		{
			public Builder(RptLayout product)
				: base(product)
			{
			}

			public Builder(RptLayout product, RptLayout other, RptCopyType copyType)
				: base(product, other, copyType)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(RptLayout product)
			{
				base.registerSupportedElementsAndAttributes((RptLayoutBase)product);
			}

			public virtual new RptLayout build()
			{
				return (RptLayout)base.build();
			}
		}
	}
}
