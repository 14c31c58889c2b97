namespace com.intuit.cg.fs.fps.statement
{
	using com.intuit.cg.fs.fps.ml.common;

	/// <summary>
	/// Explanation text given for a field value, with an optional title; written into FormValueML
	/// inside its field.
	/// </summary>
	public class Explanation : java.lang.Object
	{
		private readonly string text;
		private readonly string title;

		public Explanation(string text, string title)
		{
			this.text = text;
			this.title = title;
		}

		public virtual string getText()
		{
			return text;
		}

		public virtual string getTitle()
		{
			return title;
		}

		public virtual void toXml(XmlStreamHandler handler)
		{
			handler.startElement("explanation");
			if (title != null)
			{
				handler.writeAttribute("title", title);
			}
			if (text != null)
			{
				handler.characters(text);
			}
			handler.endElement("explanation");
		}
	}
}
