namespace com.intuit.cg.fs.fps.ml.form
{
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;

	/// <summary>
	/// A node of a FormML document: the root, a formset, a form, a table and its rows, a field and
	/// its value, an itemization, an explanation statement or other markup kept as read. The
	/// static helpers test and cast nodes by their tag.
	/// </summary>
	public interface FmlElement : com.intuit.cg.fs.fps.ml.common.Element, com.intuit.cg.fs.fps.ml.common.Content
	{
		bool accept(FmlVisitor visitor);

		string getId();

		/// <summary>
		/// The child nodes; a composite node gives its children.
		/// </summary>
		java.lang.Iterable getChildren()
		{
			return this is com.intuit.cg.fs.fps.ml.common.CompositeElement ? ((com.intuit.cg.fs.fps.ml.common.CompositeElement)this).getChildren() : (java.lang.Iterable)Containers.list();
		}

		/// <summary>
		/// The text of the node (a value's text), when it has one.
		/// </summary>
		java.util.Optional getTextContent()
		{
			object text = this is com.intuit.cg.fs.fps.ml.common.CompositeElement ? ((com.intuit.cg.fs.fps.ml.common.CompositeElement)this).getTextContent() : null;
			return text is java.util.Optional ? (java.util.Optional)text : java.util.Optional.ofNullable(text);
		}

		FmlElement get(Item.FullId fullId);

		FmlElement getParent();

		string getFormsetId();

		FmlRoot getRoot();

		public static bool isField(FmlElement element)
		{
			return element != null && FmlField.TAG.Equals(element.getTagName());
		}

		public static bool isForm(FmlElement element)
		{
			return element != null && FmlForm.TAG.Equals(element.getTagName());
		}

		public static bool isFormset(FmlElement element)
		{
			return element != null && FmlFormset.TAG.Equals(element.getTagName());
		}

		public static bool isTable(FmlElement element)
		{
			return element != null && FmlTable.TAG.Equals(element.getTagName());
		}

		public static bool isItemization(FmlElement element)
		{
			return element != null && FmlItemization.TAG.Equals(element.getTagName());
		}

		public static bool isItem(FmlElement element)
		{
			return element != null && FmlItem.TAG.Equals(element.getTagName());
		}

		public static FmlField asField(FmlElement element)
		{
			return isField(element) ? (FmlField)element : null;
		}

		public static FmlForm asForm(FmlElement element)
		{
			return isForm(element) ? (FmlForm)element : null;
		}

		public static FmlFormset asFormset(FmlElement element)
		{
			return isFormset(element) ? (FmlFormset)element : null;
		}

		public static FmlTable asTable(FmlElement element)
		{
			return isTable(element) ? (FmlTable)element : null;
		}

		public static java.util.stream.Stream getChildFields(FmlElement element)
		{
			return childrenWhere(element, FmlField.TAG).stream();
		}

		public static java.util.stream.Stream getChildTables(FmlElement element)
		{
			return childrenWhere(element, FmlTable.TAG).stream();
		}

		private static Container childrenWhere(FmlElement element, string tag)
		{
			Container found = Containers.mutableList();
			java.util.Iterator iterator = element.getChildren().iterator();
			while (iterator.hasNext())
			{
				FmlElement child = (FmlElement)iterator.next();
				if (tag.Equals(child.getTagName()))
				{
					found = found.add(child);
				}
			}
			return found;
		}

		/// <summary>
		/// The children that are XML elements, in order, for writing them out.
		/// </summary>
		public static Container convertToXmlElements(java.lang.Iterable children)
		{
			Container elements = Containers.mutableList();
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is com.intuit.cg.fs.fps.ml.xml.XmlElement)
				{
					elements = elements.add(child);
				}
			}
			return elements.immutable();
		}
	}
}
