namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = java.util.Optional;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FpsBase = com.intuit.cg.fs.fps.ml.FpsBase;
	using FpsMask = com.intuit.cg.fs.fps.ml.FpsMask;

	/// <summary>
	/// Base of the print format items (formset, form, table, column, field). An item holds formats
	/// and masks by field type; what an item does not say for a type is taken from the item it sits
	/// in, up to the formset.
	/// </summary>
	public abstract class PfmlItem : FpsBase, PfmlElement
	{
		public const string ATTR_ID = "id";

		private PfmlItem parent;

		protected internal PfmlItem(string tagName)
			: base(tagName)
		{
		}

		public abstract string getId();

		public abstract Container getFormats();

		public abstract Container getMasks();

		public abstract bool accept(PfmlVisitor visitor);

		/// <summary>
		/// The items nested in this one.
		/// </summary>
		public abstract Container getChildren();

		public virtual PfmlItem getParent()
		{
			return parent;
		}

		/// <summary>
		/// The format this item gives for the type: one naming the type, else one naming no type.
		/// </summary>
		public virtual PfmlFormat getFormatThisLevelOnly(string type)
		{
			PfmlFormat untyped = null;
			java.util.Iterator iterator = getFormats().iterator();
			while (iterator.hasNext())
			{
				PfmlFormat format = (PfmlFormat)iterator.next();
				if (!format.getType().isPresent())
				{
					if (untyped == null)
					{
						untyped = format;
					}
				}
				else if (type != null && type.Equals(format.getType().get()))
				{
					return format;
				}
			}
			return untyped;
		}

		/// <summary>
		/// The format for the type from this item or the nearest item it sits in, as it prints (a
		/// named format turned into its formatters); an empty format when none gives one.
		/// </summary>
		public virtual PfmlFormat getFormatForType(string type)
		{
			for (PfmlItem item = this; item != null; item = item.getParent())
			{
				PfmlFormat format = item.getFormatThisLevelOnly(type);
				if (format != null)
				{
					return format.optimize(item);
				}
			}
			return PfmlFormat.EMPTY;
		}

		public virtual FpsMask getMaskThisLevelOnly(string type)
		{
			java.util.Iterator iterator = getMasks().iterator();
			while (iterator.hasNext())
			{
				FpsMask mask = (FpsMask)iterator.next();
				if (type != null && type.Equals(mask.getType().orElse(null)))
				{
					return mask;
				}
			}
			return null;
		}

		/// <summary>
		/// The mask for the type from this item or the nearest item it sits in, or null.
		/// </summary>
		public virtual FpsMask getMaskForType(string type)
		{
			for (PfmlItem item = this; item != null; item = item.getParent())
			{
				FpsMask mask = item.getMaskThisLevelOnly(type);
				if (mask != null)
				{
					return mask;
				}
			}
			return null;
		}

		public virtual string getFillAllPatternThisLevelOnly(string type)
		{
			PfmlFormat format = getFormatThisLevelOnly(type);
			return format == null ? null : (string)format.getFillAllPattern().orElse(null);
		}

		/// <summary>
		/// The fill-all pattern for the type from this item or the nearest item it sits in, or
		/// null.
		/// </summary>
		public virtual string getFillAllPattern(string type)
		{
			for (PfmlItem item = this; item != null; item = item.getParent())
			{
				string pattern = item.getFillAllPatternThisLevelOnly(type);
				if (pattern != null)
				{
					return pattern;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds the item and links the items built into it back to it.
		/// </summary>
		public abstract class ItemBuilder : FpsBase.BaseBuilder
		{
			protected internal ItemBuilder(PfmlItem product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlItem product)
			{
				base.registerSupportedElementsAndAttributes((FpsBase)product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PfmlItem)dc);
			}

			public override DefaultContent build()
			{
				PfmlItem item = (PfmlItem)base.build();
				java.util.Iterator iterator = item.getChildren().iterator();
				while (iterator.hasNext())
				{
					object child = iterator.next();
					if (child is PfmlItem)
					{
						((PfmlItem)child).parent = item;
					}
				}
				return item;
			}
		}
	}
}
