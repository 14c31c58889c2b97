namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;

	/// <summary>
	/// A row of a table: the fields (and nested tables) of one row.
	/// </summary>
	public sealed class PdfInfoTableRow : PdfInfoFieldContainer, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "row";

		/// <summary>
		/// Null until supplyAttributes reads it; there is no default.
		/// </summary>
		private string id;

		private PdfInfoTableRow()
			: base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoTableRow());
		}

		public string getId()
		{
			return id;
		}

		public override bool accept(PdfInfoVisitor visitor)
		{
			// Short-circuit: if enter returns false, the fields and tables are not walked. exit
			// still runs either way.
			bool keepGoing = visitor.enter(this) && base.accept(visitor);
			return visitor.exit(this) && keepGoing;
		}

		public Container getChildElements()
		{
			// All fields come before all tables.
			return Containers.list().addAll(fields).addAll(tables);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			// id is passed as it stands, null included.
			attributes.addAttribute("id", id);
		}

		public new class Builder : PdfInfoFieldContainer.Builder
		{
			public Builder(PdfInfoTableRow product)
				: base(product)
			{
			}

			public override Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			/// <summary>
			/// Stores the supplier's id value unchanged, which is null when the supplier gives
			/// none.
			/// </summary>
			public override PdfInfoFieldContainer.Builder supplyAttributes(AttributeSupplier atts)
			{
				((PdfInfoTableRow)access()).id = atts.getValue("id");
				return this;
			}

			public new PdfInfoTableRow build()
			{
				return (PdfInfoTableRow)base.build();
			}
		}
	}
}
