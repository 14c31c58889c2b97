namespace com.intuit.cg.fs.fps
{
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using Attribute = com.intuit.cg.fs.fps.ml.common.Attribute;
	using FmlElement = com.intuit.cg.fs.fps.ml.form.FmlElement;
	using FmlField = com.intuit.cg.fs.fps.ml.form.FmlField;
	using FmlFieldContainer = com.intuit.cg.fs.fps.ml.form.FmlFieldContainer;
	using FormModel = com.intuit.cg.fs.fps.model.FormModel;

	/// <summary>
	/// The legacy description built by joining the pieces of a "concatenate" element: "literal"
	/// pieces give their text, "field" pieces the value of the field with that id in the form's
	/// data (a field with no value leaves its piece out). Each piece is wrapped in its "prepend"
	/// (default empty) and "append" (default one space) attributes; one trailing space is
	/// dropped at the end.
	/// </summary>
	public class Concatenater : java.lang.Object
	{
		private const string LITERAL = "literal";
		private const string FIELD = "field";
		private readonly XmlElement node;

		private Concatenater(XmlElement node)
		{
			this.node = node;
		}

		/// <summary>
		/// Null when there is no concatenate element.
		/// </summary>
		public static Concatenater create(XmlElement node)
		{
			return node != null ? new Concatenater(node) : null;
		}

		public virtual XmlElement getNode()
		{
			return node;
		}

		public virtual string transform(FmlFieldContainer container, FormModel formModel)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			java.util.Iterator pieces = node.getChildElements().iterator();
			while (pieces.hasNext())
			{
				XmlElement piece = (XmlElement)pieces.next();
				string text = null;
				if (LITERAL.Equals(piece.getTagName()))
				{
					text = (string)piece.getTextContent().orElse("");
				}
				else if (FIELD.Equals(piece.getTagName()))
				{
					text = fieldValue(container, ((Attribute)piece.getSuppliedAttribute("id").orElse(new Attribute("id", null))).getValue());
				}
				if (text != null && text.Length > 0)
				{
					result.Append(((Attribute)piece.getSuppliedAttribute("prepend").orElse(new Attribute("prepend", ""))).getValue()).Append(text).Append(((Attribute)piece.getSuppliedAttribute("append").orElse(new Attribute("append", " "))).getValue());
				}
			}
			string joined = result.ToString();
			return joined.EndsWith(" ", System.StringComparison.Ordinal) ? joined.Substring(0, joined.Length - 1) : joined;
		}

		private static string fieldValue(FmlFieldContainer container, string id)
		{
			java.util.Iterator fields = ((java.util.List)FmlElement.getChildFields(container).collect(java.util.stream.Collectors.toList())).iterator();
			while (fields.hasNext())
			{
				FmlField field = (FmlField)fields.next();
				if (id != null && id.Equals(field.getId()))
				{
					return field.getValueIgnoreSecurity();
				}
			}
			return null;
		}
	}
}
