namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;

	/// <summary>
	/// Walks a PdfInfo document. By default each step is the visitor's XML element step when the
	/// visitor is also an XML visitor (so a serializing visitor writes the element), and
	/// keepVisiting otherwise.
	/// </summary>
	public interface PdfInfoVisitor
	{
		/// <summary>
		/// Defaults to true, so the default steps never stop a walk for a visitor that is not an
		/// XmlVisitor.
		/// </summary>
		bool keepVisiting()
		{
			return true;
		}

		/// <summary>
		/// Every enter and exit overload defers to defaultEnter or defaultExit. Override one to
		/// give that element type its own step.
		/// </summary>
		bool enter(PdfInfoRoot element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoRoot element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoCommon element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoCommon element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoForm element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoForm element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoField element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoField element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoTable element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoTable element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoTableRow element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoTableRow element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoDescription element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoDescription element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoRegion element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoRegion element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoFont element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoFont element)
		{
			return defaultExit(this, element);
		}

		bool enter(PdfInfoPage element)
		{
			return defaultEnter(this, element);
		}

		bool exit(PdfInfoPage element)
		{
			return defaultExit(this, element);
		}

		public static bool defaultEnter(PdfInfoVisitor visitor, object element)
		{
			// The XML step is used only when the visitor is an XmlVisitor and the element is an
			// XmlElement; if either check fails, keepVisiting decides.
			return visitor is XmlVisitor && element is XmlElement ? ((XmlVisitor)visitor).enterElement((XmlElement)element) : visitor.keepVisiting();
		}

		public static bool defaultExit(PdfInfoVisitor visitor, object element)
		{
			// Mirrors defaultEnter, using the exit step.
			return visitor is XmlVisitor && element is XmlElement ? ((XmlVisitor)visitor).exitElement((XmlElement)element) : visitor.keepVisiting();
		}
	}
}
