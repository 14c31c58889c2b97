namespace com.intuit.cg.fs.fps.ml.report
{
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A frame of a report: a box of elements laid out one below the other or side by side.
	/// </summary>
	public class RptFrame : RptFrameBase
	{
		public const string TAG = "frame";

		protected internal RptFrame()
			: base(TAG)
		{
		}

		protected internal RptFrame(string tagName)
			: base(tagName)
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptFrame());
		}

		/// <summary>A builder starting as a copy of other (see RptCopyType).</summary>
		public static Builder builder(RptFrameBase other, RptCopyType copyType)
		{
			return new Builder(new RptFrame(), other, copyType);
		}

		public class Builder : RptFrameBase.FrameBaseBuilder
		{
			public Builder(RptFrame product)
				: base(product)
			{
			}

			public Builder(RptFrame product, RptFrameBase other, RptCopyType copyType)
				: base(product, other, copyType)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(RptFrame product)
			{
				base.registerSupportedElementsAndAttributes((RptFrameBase)product);
			}

			public virtual new RptFrame build()
			{
				return (RptFrame)base.build();
			}
		}
	}
}
