namespace com.intuit.cg.fs.fps.ml.form
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// The value of a field, as the element's text. A tainted value came from input the engine
	/// does not trust; the flag is written only when set.
	/// </summary>
	public sealed class FmlValue : FmlBase
	{
		/// <summary>
		/// Only a true flag is written; false is the default and is left off the element.
		/// </summary>
		public const string TAG = "value";

		public const string ATTR_TAINTED = "tainted";

		private string value;

		private bool tainted;

		/// <summary>
		/// A value has no id of its own, which is why getId returns null.
		/// </summary>
		private FmlValue(string value, bool tainted)
			: base(TAG, (Item.FullId)null)
		{
			this.value = value;
			this.tainted = tainted;
		}

		public static Builder builder(string value, bool tainted)
		{
			return new Builder(value, tainted);
		}

		public string getValue()
		{
			return value;
		}

		public bool isTainted()
		{
			return tainted;
		}

		public override string getId()
		{
			return null;
		}

		/// <summary>
		/// An empty Optional when the value is null, so a value with no text writes no text.
		/// </summary>
		public override java.util.Optional getTextContent()
		{
			return java.util.Optional.ofNullable(value);
		}

		/// <summary>
		/// Returns true without calling the visitor, since FmlVisitor has no value step; the walk
		/// goes on past every value.
		/// </summary>
		public override bool accept(FmlVisitor visitor)
		{
			return true;
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttributeIfNotDefault(ATTR_TAINTED, java.lang.Boolean.valueOf(tainted), java.lang.Boolean.valueOf(false));
		}

		public class Builder : BaseBuilder<FmlValue>
		{
			private java.lang.StringBuilder text;

			public Builder(string value, bool tainted)
				: base(new FmlValue(value, tainted))
			{
			}

			public new virtual Builder parent(FmlElement parent)
			{
				base.parent(parent);
				return this;
			}

			/// <summary>
			/// The parse reaches the attributes through the handler interface.
			/// </summary>
			public override com.intuit.cg.fs.fps.ml.common.Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			/// <summary>
			/// Boolean.parseBoolean gives true only for "true" in any case; a missing attribute or
			/// any other text leaves the value untainted.
			/// </summary>
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				((FmlValue)getProduct()).tainted = java.lang.Boolean.parseBoolean(atts.getValue(ATTR_TAINTED));
				return this;
			}

			public override void addTextContent(string content)
			{
				// The buffer is made on the first text, so an element with no text keeps the value
				// given to the builder.
				if (text == null)
				{
					text = new java.lang.StringBuilder();
				}
				// The parser may deliver text in pieces; they are joined in order, so "12" then
				// "34" give "1234".
				text.append(content);
			}

			public virtual FmlValue build()
			{
				// The collected text replaces the builder's value only when some text arrived.
				if (text != null)
				{
					((FmlValue)getProduct()).value = text.toString();
				}
				return (FmlValue)base.build();
			}
		}
	}
}
