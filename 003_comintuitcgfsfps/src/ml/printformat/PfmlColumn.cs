namespace com.intuit.cg.fs.fps.ml.printformat
{
	/// <summary>
	/// A column of a print format table: the format of every value in the column.
	/// </summary>
	public sealed class PfmlColumn : PfmlBaseField
	{
		public new const string TAG = "column";

		private PfmlColumn()
			: base(TAG)
		{
		}

		public static new Builder builder()
		{
			return new Builder(new PfmlColumn());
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
			public Builder(PfmlColumn product)
				: base(product)
			{
			}

			public virtual new PfmlColumn build()
			{
				return (PfmlColumn)base.build();
			}
		}
	}
}
