namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A cell of a report: text made by its formatters, drawn in the cell's font and alignment.
	/// A cell may be left out when its text is empty (removeIfEmpty).
	/// </summary>
	public class RptCell : RptCellBase
	{
		public const string TAG = "cell";
		public const string ATTR_REMOVE_IF_EMPTY = "removeIfEmpty";

		internal Optional removeIfEmpty = Optional.empty();

		public RptCell()
			: base(TAG)
		{
		}

		protected internal RptCell(string tagName)
			: base(tagName)
		{
		}

		/// <summary>Static set-up hook run by subclasses; nothing to set up.</summary>
		public static void ensureInitialized()
		{
		}

		public static Builder builder()
		{
			return new Builder(new RptCell());
		}

		/// <summary>A builder starting as a copy of other (see RptCopyType).</summary>
		public static Builder builder(RptCell other, RptCopyType copyType)
		{
			return new Builder(new RptCell(), other, copyType);
		}

		/// <summary>Makes this cell a deep copy of other (used by subclasses built from a cell).</summary>
		protected internal virtual void copyFrom(RptCell other)
		{
			new Builder(this, other, RptCopyType.DEEP).build();
		}

		public virtual Optional getRemoveIfEmpty()
		{
			return removeIfEmpty;
		}

		public virtual bool isRemoveIfEmpty()
		{
			return ((global::java.lang.Boolean)removeIfEmpty.orElse(global::java.lang.Boolean.FALSE)).booleanValue();
		}

		/// <summary>
		/// True for a cell whose text is made only when its page is drawn (page numbers and the
		/// like).
		/// </summary>
		public virtual bool isDeferredCell()
		{
			return false;
		}

		public class Builder : RptCellBase.CellBaseBuilder
		{
			public Builder(RptCell product)
				: base(product)
			{
			}

			public Builder(RptCell product, RptCell other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				if (other != null)
				{
					product.removeIfEmpty = other.removeIfEmpty;
				}
			}

			public virtual void registerSupportedElementsAndAttributes(RptCell product)
			{
				supportOptionalAttribute(ATTR_REMOVE_IF_EMPTY, RptLambda.Get(() => product.removeIfEmpty), RptLambda.Set(v => removeIfEmpty((string)v)));
				base.registerSupportedElementsAndAttributes((RptCellBase)product);
			}

			public virtual Builder removeIfEmpty(global::java.lang.Boolean value)
			{
				((RptCell)access()).removeIfEmpty = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder removeIfEmpty(string value)
			{
				((RptCell)access()).removeIfEmpty = ContentBuilder.parseBoolean(value);
				return this;
			}

			/// <summary>Adds literal text to the content.</summary>
			public new virtual Builder textContent(string value)
			{
				base.textContent(value);
				return this;
			}

			public virtual new RptCell build()
			{
				return (RptCell)base.build();
			}
		}
	}
}
