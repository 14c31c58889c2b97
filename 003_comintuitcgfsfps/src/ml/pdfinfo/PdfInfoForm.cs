namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;

	/// <summary>
	/// A form of a PdfInfo document: its pages, and the fields and tables laid out on them.
	/// </summary>
	public sealed class PdfInfoForm : PdfInfoFieldContainer, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "form";

		private string id;

		private Container pages;

		/// <summary>
		/// The pages of the form in order.
		/// </summary>
		public Container getPages()
		{
			return pages;
		}

		private PdfInfoForm()
			: base(TAG)
		{
			// pages starts as an empty list. id stays null until supplyAttributes sets it.
			pages = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoForm());
		}

		public string getId()
		{
			return id;
		}

		public override bool accept(PdfInfoVisitor visitor)
		{
			// The order matches the common section: enter, then fields and tables through the
			// base, then exit even if the walk was stopped. This method never passes pages to the
			// visitor.
			bool keepGoing = visitor.enter(this) && base.accept(visitor);
			return visitor.exit(this) && keepGoing;
		}

		public Container getChildElements()
		{
			// Pages come first, then fields, then tables.
			return Containers.list().addAll(pages).addAll(fields).addAll(tables);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", id);
		}

		public new class Builder : PdfInfoFieldContainer.Builder
		{
			public Builder(PdfInfoForm product)
				: base(product)
			{
			}

			public override Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			public override PdfInfoFieldContainer.Builder supplyAttributes(AttributeSupplier atts)
			{
				((PdfInfoForm)access()).id = atts.getValue("id");
				return this;
			}

			public Builder page(PdfInfoPage page)
			{
				PdfInfoForm form = (PdfInfoForm)access();
				form.pages = form.pages.add(page);
				return this;
			}

			public override Content.Handler startChildElement(string uri, string localName, AttributeSupplier atts)
			{
				// A page child gets its own builder with its attributes supplied at once. Every
				// other tag goes to the base.
				if (PdfInfoPage.TAG.Equals(localName))
				{
					return (Content.Handler)PdfInfoPage.builder().supplyAttributes(atts);
				}
				return base.startChildElement(uri, localName, atts);
			}

			public override void endChildElement(Content.Handler handler)
			{
				// This tag test must match the one in startChildElement. Otherwise a finished page
				// would be handed to the base instead of added to pages.
				if (PdfInfoPage.TAG.Equals(handler.getTagName()))
				{
					page((PdfInfoPage)handler.build());
				}
				else
				{
					base.endChildElement(handler);
				}
			}

			public new PdfInfoForm build()
			{
				return (PdfInfoForm)base.build();
			}
		}
	}
}
