using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;reference ref="name"/&gt; element: formats with the named formatter (FmtNamed) of
	/// that name, once it has been resolved; an unresolved reference is a failure.
	/// </summary>
	public sealed class FmtReference : FmtBase
	{
		public const string TAG = "reference";

		public const string ATTR_REF = "ref";

		private string @ref;

		private FmtNamed resolved;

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

		/// <summary>
		/// Binds the reference to the named formatter it refers to.
		/// </summary>
		public void resolve(FmtNamed named)
		{
			resolved = named;
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			if (resolved == null)
			{
				return FmtResult.failure(new java.lang.StringBuilder().append("No formatter is named \"").append(@ref).append("\".").toString());
			}
			return resolved.format(input, inCtx, outCtx);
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
