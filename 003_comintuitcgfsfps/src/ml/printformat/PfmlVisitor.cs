namespace com.intuit.cg.fs.fps.ml.printformat
{
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;

	/// <summary>
	/// Walks a PrintFormatML document: container nodes are entered and left, leaf nodes visited.
	/// By default each step is the visitor's XML element step when the visitor is also an XML
	/// visitor (so a serializing visitor writes the element), and keepVisiting otherwise.
	/// </summary>
	public interface PfmlVisitor
	{
		/// <summary>
		/// Every default step returns this value, so overriding it to false makes the default steps
		/// stop the walk.
		/// </summary>
		bool keepVisiting()
		{
			return true;
		}

		bool enter(PfmlRoot element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlRoot element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlFormset element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlFormset element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlForm element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlForm element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlTable element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlTable element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlColumn element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlColumn element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlRow element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlRow element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlField element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlField element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlFormat element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlFormat element)
		{
			return defaultExit(this, element);
		}

		bool enter(com.intuit.cg.fs.fps.ml.FpsMask element)
		{
			return defaultEnter(this, element);
		}

		bool exit(com.intuit.cg.fs.fps.ml.FpsMask element)
		{
			return defaultExit(this, element);
		}

		bool enter(PfmlExplanation element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PfmlExplanation element)
		{
			return defaultExit(this, element);
		}

		bool enter(com.intuit.cg.fs.fps.ml.fpsinfo.FpsInfoDescription element)
		{
			return defaultEnter(this, element);
		}

		bool exit(com.intuit.cg.fs.fps.ml.fpsinfo.FpsInfoDescription element)
		{
			return defaultExit(this, element);
		}

		bool visit(PfmlHeader element)
		{
			return defaultVisit(this, element);
		}

		bool visit(PfmlSum element)
		{
			return defaultVisit(this, element);
		}

		bool visit(PfmlBarcode element)
		{
			return defaultVisit(this, element);
		}

		bool visit(PfmlCheckbox element)
		{
			return defaultVisit(this, element);
		}

		bool visit(PfmlImage element)
		{
			return defaultVisit(this, element);
		}

		bool visit(PfmlSignature element)
		{
			return defaultVisit(this, element);
		}

		bool visit(PfmlAnyOther element)
		{
			return defaultVisit(this, element);
		}

		public static bool defaultEnter(PfmlVisitor visitor, object element)
		{
			// The XML step is used only when the visitor is an XmlVisitor and the element is an
			// XmlElement; otherwise the result is keepVisiting.
			return visitor is XmlVisitor && element is XmlElement ? ((XmlVisitor)visitor).enterElement((XmlElement)element) : visitor.keepVisiting();
		}

		public static bool defaultExit(PfmlVisitor visitor, object element)
		{
			return visitor is XmlVisitor && element is XmlElement ? ((XmlVisitor)visitor).exitElement((XmlElement)element) : visitor.keepVisiting();
		}

		/// <summary>
		/// A leaf is entered and left in one step.
		/// </summary>
		public static bool defaultVisit(PfmlVisitor visitor, object element)
		{
			// Exit is evaluated before the && and always runs, even when enter returned false. The
			// result is true only if both steps returned true.
			bool keepGoing = defaultEnter(visitor, element);
			return defaultExit(visitor, element) && keepGoing;
		}

		/// <summary>
		/// Same as defaultEnter.
		/// </summary>
		public static bool enterDefault(PfmlVisitor visitor, object element)
		{
			return defaultEnter(visitor, element);
		}

		/// <summary>
		/// Same as defaultExit.
		/// </summary>
		public static bool exitDefault(PfmlVisitor visitor, object element)
		{
			return defaultExit(visitor, element);
		}
	}
}
