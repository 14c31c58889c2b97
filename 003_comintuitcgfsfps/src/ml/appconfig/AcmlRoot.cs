namespace com.intuit.cg.fs.fps.ml.appconfig
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using DocumentHandler = com.intuit.cg.fs.fps.ml.common.DocumentHandler;

	/// <summary>
	/// Root of an application configuration document (applicationSpecificRepositories.xml): the
	/// application families of a repository, each with its applications and content folder. The
	/// root remembers when its file was last modified, so a repository reloads it only when the
	/// file changes.
	/// </summary>
	public sealed class AcmlRoot : CompositeElement, AcmlElement
	{
		public const string TAG = "ApplicationConfigurationML";

		private long lastModified;

		private AcmlRoot()
			: base(TAG, null)
		{
		}

		/// <summary>
		/// Parses the document; base dirs are resolved against the repository root path.
		/// </summary>
		public static AcmlRoot create(java.io.InputStream input, string rootPath, long lastModified)
		{
			Builder builder = new Builder(rootPath);
			DocumentHandler documentHandler = new DocumentHandler(builder);
			org.xml.sax.XMLReader reader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
			reader.setFeature("http://xml.org/sax/features/external-general-entities", false);
			reader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
			reader.setContentHandler(documentHandler);
			reader.parse(new org.xml.sax.InputSource(input));
			AcmlRoot root = builder.build();
			root.lastModified = lastModified;
			return root;
		}

		public long getLastModified()
		{
			return lastModified;
		}

		/// <summary>
		/// The family that lists the application, or null.
		/// </summary>
		public AcmlApplicationFamily getApplicationFamilyForApplication(string appId)
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is AcmlApplicationFamily && ((AcmlApplicationFamily)child).hasApplication(appId))
				{
					return (AcmlApplicationFamily)child;
				}
			}
			return null;
		}

		public bool accept(AcmlVisitor visitor)
		{
			if (visitor.enterRoot(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					((AcmlElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitRoot(this);
		}

		public class Builder : CompositeElement.Builder
		{
			private readonly string rootPath;

			public Builder(string rootPath)
				: base(new AcmlRoot())
			{
				this.rootPath = rootPath;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				return AcmlApplicationFamily.TAG.Equals(name) ? new AcmlApplicationFamily.Builder(rootPath).supplyAttributes(atts) : null;
			}

			public virtual AcmlRoot build()
			{
				return (AcmlRoot)base.build();
			}
		}
	}
}
