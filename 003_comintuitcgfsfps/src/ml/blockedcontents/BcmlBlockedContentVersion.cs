namespace com.intuit.cg.fs.fps.ml.blockedcontents
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using FormsetVersion = com.intuit.cg.fs.fps.repository.FormsetVersion;

	/// <summary>
	/// A blocked formset version: the formset id and the version that must not be printed.
	/// </summary>
	public sealed class BcmlBlockedContentVersion : CompositeElement, BcmlElement
	{
		public const string TAG = "blockedContentVersion";

		public const string ATTR_FORMSET_ID = "formsetId";

		public const string ATTR_VERSION = "version";

		private string formsetId;

		private string version;

		/// <summary>
		/// Only the Builder creates entries, and it fills both fields from the parsed attributes
		/// before build.
		/// </summary>
		private BcmlBlockedContentVersion()
			: base(TAG, null)
		{
		}

		public string getFormsetId()
		{
			return formsetId;
		}

		public string getVersion()
		{
			return version;
		}

		/// <summary>
		/// Whether this entry blocks the given version of the formset.
		/// </summary>
		public bool blocks(string formsetId, FormsetVersion version)
		{
			// Ids compare with null-equality, so two null ids match. The stored version text is
			// parsed again on every call, so a match is decided by FormsetVersion equality, not by
			// the raw text.
			return java.util.Objects.equals(this.formsetId, formsetId) && new FormsetVersion(this.version).equals(version);
		}

		public bool accept(BcmlVisitor visitor)
		{
			return visitor.visitBlockedContentVersion(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_FORMSET_ID, formsetId);
			attributes.addAttribute(ATTR_VERSION, version);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder()
				: base(new BcmlBlockedContentVersion())
			{
			}

			/// <summary>
			/// Forwards to supplyAttributes, so attributes arriving by either route land on the
			/// same product.
			/// </summary>
			public override Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				BcmlBlockedContentVersion product = (BcmlBlockedContentVersion)access();
				// A missing attribute leaves the field null, and collectAttributes then writes
				// nothing for it.
				product.formsetId = atts.getValue(ATTR_FORMSET_ID);
				product.version = atts.getValue(ATTR_VERSION);
				return this;
			}

			public virtual BcmlBlockedContentVersion build()
			{
				return (BcmlBlockedContentVersion)base.build();
			}
		}
	}
}
