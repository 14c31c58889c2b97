using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;application/&gt; element: the id of the application the output is written for.
	/// </summary>
	public sealed class FmtApplication : FmtBase
	{
		public const string TAG = "application";

		private FmtApplication() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtApplication());
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtResult.of(outCtx.getAppId());
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtApplication product) : base(product)
			{
			}
		}
	}
}
