namespace com.intuit.cg.fs.fps.ml.report
{
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// The root of a report (ReportML): the page-level frame whose elements flow over the report pages.
	/// </summary>
	public class RptReport : RptFrameBase
	{
		public const string TAG = "report";

		protected internal RptReport()
			: base(TAG)
		{
		}

		protected internal RptReport(string tagName)
			: base(tagName)
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptReport());
		}

		/// <summary>A builder starting as a copy of other (see RptCopyType).</summary>
		public static Builder builder(RptReport other, RptCopyType copyType)
		{
			return new Builder(new RptReport(), other, copyType);
		}

		public class Builder : RptFrameBase.FrameBaseBuilder
		{
			public Builder(RptReport product)
				: base(product)
			{
			}

			public Builder(RptReport product, RptReport other, RptCopyType copyType)
				: base(product, other, copyType)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(RptReport product)
			{
				base.registerSupportedElementsAndAttributes((RptFrameBase)product);
			}

			public virtual new RptReport build()
			{
				return (RptReport)base.build();
			}
		}
	}
}
