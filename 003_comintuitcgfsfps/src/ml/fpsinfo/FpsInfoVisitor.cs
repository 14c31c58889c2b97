namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;

	/// <summary>
	/// Walks an FpsInfo document. By default each step is the visitor's XML element step when the
	/// visitor is also an XML visitor (so a serializing visitor writes the element), and
	/// keepVisiting otherwise.
	/// </summary>
	public interface FpsInfoVisitor : com.intuit.cg.fs.fps.ml.formatter.FmtVisitor
	{
		/// <summary>
		/// Each enter/exit pair goes through the shared defaults. Overriding one element's step
		/// therefore leaves every other element writing XML or continuing as before.
		/// </summary>
		bool enter(FpsInfoRoot element)
		{
			return enterDefault(this, element);
		}

		bool exit(FpsInfoRoot element)
		{
			return exitDefault(this, element);
		}

		bool enter(FpsInfoFormset element)
		{
			return enterDefault(this, element);
		}

		bool exit(FpsInfoFormset element)
		{
			return exitDefault(this, element);
		}

		bool enter(FpsInfoForm element)
		{
			return enterDefault(this, element);
		}

		bool exit(FpsInfoForm element)
		{
			return exitDefault(this, element);
		}

		bool enter(FpsInfoFormControl element)
		{
			return enterDefault(this, element);
		}

		bool exit(FpsInfoFormControl element)
		{
			return exitDefault(this, element);
		}

		bool enter(FpsInfoFilename element)
		{
			return enterDefault(this, element);
		}

		bool exit(FpsInfoFilename element)
		{
			return exitDefault(this, element);
		}

		public static bool enterDefault(FpsInfoVisitor visitor, object element)
		{
			// The XML step is taken only when the visitor is an XmlVisitor and the element is an
			// XmlElement. If either check fails, the result is keepVisiting, so nothing is cast.
			return visitor is XmlVisitor && element is XmlElement ? ((XmlVisitor)visitor).enterElement((XmlElement)element) : visitor.keepVisiting();
		}

		public static bool exitDefault(FpsInfoVisitor visitor, object element)
		{
			return visitor is XmlVisitor && element is XmlElement ? ((XmlVisitor)visitor).exitElement((XmlElement)element) : visitor.keepVisiting();
		}

		/// <summary>
		/// defaultEnter and defaultExit only forward, so they always give the same result as
		/// enterDefault and exitDefault.
		/// </summary>
		public static bool defaultEnter(FpsInfoVisitor visitor, object element)
		{
			return enterDefault(visitor, element);
		}

		public static bool defaultExit(FpsInfoVisitor visitor, object element)
		{
			return exitDefault(visitor, element);
		}
	}
}
