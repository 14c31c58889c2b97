namespace com.intuit.cg.fs.fps.ml.printformat
{
	/// <summary>
	/// A field of the print format.
	/// </summary>
	public sealed class PfmlField : PfmlBaseField
	{
		public new const string TAG = "field";

		private PfmlField()
			: base(TAG)
		{
		}

		public static new Builder builder()
		{
			return new Builder(new PfmlField());
		}

		public override bool accept(PfmlVisitor visitor)
		{
			bool keepGoing = visitor.enter(this);
			return visitor.exit(this) && keepGoing;
		}

		/// <summary>
		/// A builder that changes this item in place.
		/// </summary>
		public Builder mutator()
		{
			return new Builder(this);
		}

		public class Builder : BaseFieldBuilder
		{
			public Builder(PfmlField product)
				: base(product)
			{
			}

			public virtual new PfmlField build()
			{
				return (PfmlField)base.build();
			}
		}
	}
}
