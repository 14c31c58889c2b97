namespace com.intuit.cg.fs.fps.ml.appconfig
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;

	/// <summary>
	/// A family of applications that share one content folder (the base dir, relative to the
	/// repository root).
	/// </summary>
	public sealed class AcmlApplicationFamily : CompositeElement, AcmlElement
	{
		public const string TAG = "applicationFamily";

		public const string ATTR_ID = "id";

		public const string ATTR_BASE_DIR = "baseDir";

		private string id;

		private string baseDirName;

		private java.io.File baseDir;

		private AcmlApplicationFamily()
			: base(TAG, null)
		{
		}

		public override string getId()
		{
			return id;
		}

		/// <summary>
		/// The family's content folder, or null when the family names none.
		/// </summary>
		public java.io.File getBaseDir()
		{
			return baseDir;
		}

		public bool hasApplication(string appId)
		{
			java.util.Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				// appId must not be null, since it is the one Equals is called on. The match is
				// exact and case-sensitive, and children that are not applications are skipped.
				if (child is AcmlApplication && appId.Equals(((AcmlApplication)child).getId()))
				{
					return true;
				}
			}
			return false;
		}

		public bool accept(AcmlVisitor visitor)
		{
			// Children are visited only when the visitor accepts the family, and their answers are
			// ignored. exitApplicationFamily is called either way, and its answer is returned.
			if (visitor.enterApplicationFamily(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					((AcmlElement)iterator.next()).accept(visitor);
				}
			}
			return visitor.exitApplicationFamily(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute(ATTR_ID, id);
			// The base dir is written back only when it was given and not empty.
			attributes.addAttributeIfNotEmpty(ATTR_BASE_DIR, baseDirName);
		}

		public class Builder : CompositeElement.Builder
		{
			private readonly string rootPath;

			public Builder(string rootPath)
				: base(new AcmlApplicationFamily())
			{
				// rootPath may be null; base dirs are then taken as given.
				this.rootPath = rootPath;
			}

			public override Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier atts)
			{
				return supplyAttributes(atts);
			}

			/// <summary>
			/// The base dir is taken relative to the repository root.
			/// </summary>
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				AcmlApplicationFamily family = (AcmlApplicationFamily)access();
				family.id = atts.getValue(ATTR_ID);
				family.baseDirName = atts.getValue(ATTR_BASE_DIR);
				// A missing attribute leaves baseDir null. A null rootPath leaves the name
				// relative to the working directory. Otherwise rootPath "/repo" and baseDir "tax"
				// give "/repo/tax".
				family.baseDir = family.baseDirName == null ? null : (rootPath == null ? new java.io.File(family.baseDirName) : new java.io.File(rootPath, family.baseDirName));
				return this;
			}

			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only application elements get a builder; any other tag gets null.
				return AcmlApplication.TAG.Equals(name) ? new AcmlApplication.Builder().supplyAttributes(atts) : null;
			}

			public virtual AcmlApplicationFamily build()
			{
				return (AcmlApplicationFamily)base.build();
			}
		}
	}
}
