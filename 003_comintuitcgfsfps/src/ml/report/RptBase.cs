namespace com.intuit.cg.fs.fps.ml.report
{
	using AttributeSupplier = global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FpsBase = global::com.intuit.cg.fs.fps.ml.FpsBase;

	/// <summary>
	/// Root of the report markup (ReportML) elements: reports, frames, layouts, cells, images,
	/// barcodes and PDF stamps. Each is an FpsBase (comment attribute, XML serialization); the
	/// builders of the levels below register their attributes and child elements in turn.
	/// </summary>
	public abstract class RptBase : FpsBase
	{
		protected internal RptBase(string tagName)
			: base(tagName)
		{
		}

		/// <summary>
		/// Builder of a report element. Beyond the FpsBase builder it can withdraw a child element a
		/// level above registered (unsupportElement), and it is made either empty or as a copy of
		/// another element (the copy constructors of each level copy that level's fields).
		/// </summary>
		public abstract class BaseBuilder : FpsBase.BaseBuilder
		{
			private readonly global::java.util.Set unsupportedElements = new global::java.util.HashSet();

			protected internal BaseBuilder(RptBase product)
				: base(product)
			{
			}

			protected internal BaseBuilder(RptBase product, RptBase other, RptCopyType copyType)
				: base(product)
			{
				if (other != null)
				{
					product.comment = other.comment;
				}
			}

			public virtual void registerSupportedElementsAndAttributes(RptBase product)
			{
				base.registerSupportedElementsAndAttributes((FpsBase)product);
			}

			public override void registerSupportedElementsAndAttributes(FpsBase product)
			{
				registerSupportedElementsAndAttributes((RptBase)product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((RptBase)dc);
			}

			/// <summary>
			/// Withdraws a child element registered by a level above: it is no longer parsed here.
			/// A later supportElement of the same tag registers it again.
			/// </summary>
			public virtual void unsupportElement(string tag)
			{
				unsupportedElements.add(tag);
			}

			public override void supportElement(string tag, global::java.util.function.Supplier supplier, global::java.util.function.Consumer consumer)
			{
				unsupportedElements.remove(tag);
				base.supportElement(tag, supplier, consumer);
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (unsupportedElements.contains(name))
				{
					return null;
				}
				return base.startChildElement(prefixNamespace, name, atts);
			}
		}
	}
}
