namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FpsBase = com.intuit.cg.fs.fps.ml.FpsBase;

	/// <summary>
	/// A plain-text description in an FpsInfo document; print format visitors enter and leave it
	/// like the other print format elements.
	/// </summary>
	public sealed class FpsInfoDescription : FpsBase
	{
		public const string TAG = "description";

		private string text;

		private FpsInfoDescription()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FpsInfoDescription());
		}

		public override java.util.Optional getTextContent()
		{
			return java.util.Optional.ofNullable(text);
		}

		public class Builder : FpsBase.BaseBuilder
		{
			public Builder(FpsInfoDescription product)
				: base(product)
			{
			}

			public override void addTextContent(string value)
			{
				FpsInfoDescription product = (FpsInfoDescription)getProduct();
				product.text = product.text == null ? value : product.text + value;
			}

			public virtual new FpsInfoDescription build()
			{
				return (FpsInfoDescription)base.build();
			}
		}
	}
}
