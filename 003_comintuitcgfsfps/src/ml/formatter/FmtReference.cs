using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;reference ref="name"/&gt; element: stands for the named formatter (FmtNamed) of
	/// that name, which the print format's formatter context looks up (see CustomFormatter). The
	/// input and output contexts name no formatters, so formatting a reference on its own is a
	/// failure.
	/// </summary>
	public sealed class FmtReference : FmtBase
	{
		public const string TAG = "reference";

		public const string ATTR_REF = "ref";

		private string @ref;

		private FmtReference() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtReference());
		}

		public string getRef()
		{
			return @ref;
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtResult.failure(new java.lang.StringBuilder().append("The formatter \"").append(@ref).append("\" is not known here.").toString());
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_REF, @ref);
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtReference product) : base(product)
			{
			}

			public Builder @ref(string value)
			{
				return (Builder)with(new Assign(product => ((FmtReference)product).@ref = value));
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				@ref(atts.getValue(ATTR_REF));
				return this;
			}
		}
	}
}
