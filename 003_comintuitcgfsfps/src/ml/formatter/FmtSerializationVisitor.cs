using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// Writes a formatter tree as XML: entering a node starts its element (tag and attributes)
	/// and writes its text content, exiting ends it; the walk goes on while keepVisiting says so.
	/// </summary>
	public abstract class FmtSerializationVisitor : java.lang.Object, FmtVisitor
	{
		/// <summary>
		/// Receives every start and end call in the order the tree is walked.
		/// </summary>
		protected internal readonly XmlStreamHandler handler;

		protected FmtSerializationVisitor(XmlStreamHandler handler)
		{
			this.handler = handler;
		}

		/// <summary>
		/// Checked after each start and each end; a subclass returns false to stop the walk. The
		/// accept methods then return false at once and skip their exit calls, so elements already
		/// started get no end tag.
		/// </summary>
		public virtual bool keepVisiting()
		{
			return true;
		}

		public virtual bool enterElement(XmlElement element)
		{
			// The tag and attributes go first, then the node's own text, and only then its
			// children. Text therefore always comes before child elements in the output.
			handler.startElement(element);
			element.serializeTextContent(handler);
			return keepVisiting();
		}

		public virtual bool exitElement(XmlElement element)
		{
			// The end tag goes out before keepVisiting is asked, so an element that is exited is
			// always closed.
			handler.endElement(element);
			return keepVisiting();
		}

		/// <summary>
		/// Every node kind is written the same way through enterElement and exitElement. A subclass
		/// that overrides one half of a pair must keep its start and end calls balanced.
		/// </summary>
		public virtual bool enter(FmtNamed node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtNamed node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtReference node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtReference node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtSequence node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtSequence node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtText node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtText node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtBoolean node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtBoolean node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtOr node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtOr node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtAnd node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtAnd node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtNumeric node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtNumeric node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtMultiply node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtMultiply node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtAdd node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtAdd node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtSwitch node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtSwitch node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtSwitch.Case node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtSwitch.Case node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtSwitch.Default node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtSwitch.Default node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtCascade node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtCascade node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtCascade.Step node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtCascade.Step node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtTest node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtTest node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtTest.Context node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtTest.Context node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtSorter node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtSorter node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtSorter.Sort node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtSorter.Sort node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtPosition node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtPosition node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtPage node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtPage node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtField node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtField node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtApplication node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtApplication node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtTotal node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtTotal node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtDate node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtDate node)
		{
			return exitElement(node);
		}

		public virtual bool enter(FmtTime node)
		{
			return enterElement(node);
		}

		public virtual bool exit(FmtTime node)
		{
			return exitElement(node);
		}
	}
}
