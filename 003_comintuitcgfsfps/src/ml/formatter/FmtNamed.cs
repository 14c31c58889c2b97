using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;named&gt; element: a sequence of formatters defined once under a name, which
	/// &lt;reference ref="name"/&gt; elements use.
	/// </summary>
	public sealed class FmtNamed : FmtSequenceBase
	{
		public const string TAG = "named";

		public const string ATTR_NAME = "name";

		/// <summary>
		/// The name has no default and stays null until the builder sets it.
		/// </summary>
		private string name;

		private FmtNamed() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtNamed());
		}

		public string getName()
		{
			return name;
		}

		public override bool accept(FmtVisitor visitor)
		{
			// This stops at the first false and passes it up. exit is not called when enter or any
			// child declines.
			if (!visitor.enter(this))
			{
				return false;
			}
			if (!visitChildElements(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_NAME, name);
		}

		public sealed class Builder : FmtSequenceBase.SequenceBuilder
		{
			internal Builder(FmtNamed product) : base(product)
			{
			}

			public Builder name(string value)
			{
				return (Builder)with(new Assign(product => ((FmtNamed)product).name = value));
			}

			/// <summary>
			/// It hides the base method only so that chained calls keep this Builder type.
			/// </summary>
			public new Builder formatter(FmtBase value)
			{
				base.formatter(value);
				return this;
			}

			/// <summary>
			/// It hides the base build so that callers get an FmtNamed without a cast.
			/// </summary>
			public new FmtNamed build()
			{
				return (FmtNamed)base.build();
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				name(atts.getValue(ATTR_NAME));
				return this;
			}
		}
	}
}
