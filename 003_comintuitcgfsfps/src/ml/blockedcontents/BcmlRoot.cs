namespace com.intuit.cg.fs.fps.ml.blockedcontents
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using DocumentHandler = com.intuit.cg.fs.fps.ml.common.DocumentHandler;
	using FormsetVersion = com.intuit.cg.fs.fps.repository.FormsetVersion;

	/// <summary>
	/// Root of a blocked contents document (blockedContents.xml): the formset versions a repository
	/// must not print. The root remembers when its file was last modified, so a repository reloads
	/// it only when the file changes.
	/// </summary>
	public sealed class BcmlRoot : CompositeElement, BcmlElement
	{
		public const string TAG = "BlockedContentsML";

		private long lastModified;

		private BcmlRoot()
			: base(TAG, null)
		{
		}

		public static BcmlRoot create(java.io.InputStream input, long lastModified)
		{
			Builder builder = new Builder();
			DocumentHandler documentHandler = new DocumentHandler(builder);
			org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
			// External entities are switched off before parse, so the document cannot pull in
			// content from other files or URLs.
			reader.setFeature("http://xml.org/sax/features/external-general-entities", false);
			reader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
			reader.setContentHandler(documentHandler);
			reader.parse(new org.xml.sax.InputSource(input));
			// Build only after parse has fed every child to the builder.
			BcmlRoot root = builder.build();
			// The timestamp is the caller's, set after parsing; nothing in the document affects
			// it.
			root.lastModified = lastModified;
			return root;
		}

		public long getLastModified()
		{
			return lastModified;
		}

		/// <summary>
		/// Throws BlockedContentVersionException when the formset's version is listed as blocked.
		/// </summary>
		public void checkForBlockedContent(string formsetId, FormsetVersion version)
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// Children of other types are skipped. The first matching entry throws, so the
				// entries after it are never examined.
				if (child is BcmlBlockedContentVersion && ((BcmlBlockedContentVersion)child).blocks(formsetId, version))
				{
					throw new com.intuit.cg.fs.fps.exception.BlockedContentVersionException(new java.lang.StringBuilder().append("Formset ").append(formsetId).append(" version ").append(version).append(" is blocked").toString());
				}
			}
		}

		public bool accept(BcmlVisitor visitor)
		{
			// When enterRoot refuses, the children are skipped but exitRoot still runs, and its
			// answer becomes the result.
			if (visitor.enterRoot(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					((BcmlElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitRoot(this);
		}

		public class Builder : CompositeElement.Builder
		{
			public Builder()
				: base(new BcmlRoot())
			{
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only blockedContentVersion children get a handler; any other element name gets
				// null.
				return BcmlBlockedContentVersion.TAG.Equals(name) ? new BcmlBlockedContentVersion.Builder().supplyAttributes(atts) : null;
			}

			public virtual BcmlRoot build()
			{
				return (BcmlRoot)base.build();
			}
		}
	}
}
