using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// Visits a formatter tree. Every formatter node has an enter and an exit; by default both go
	/// to the XmlVisitor element hooks, so a visitor that serializes XML elements writes the
	/// formatter nodes too. A false return stops the walk.
	/// </summary>
	public interface FmtVisitor : XmlVisitor
	{
		/// <summary>
		/// Overloads are chosen at compile time from the argument's static type. Each node's accept
		/// passes itself, so a visitor that overrides one overload changes only that node type; the
		/// others keep the default.
		/// </summary>
		bool enter(FmtAdd node) => enterElement(node);

		bool exit(FmtAdd node) => exitElement(node);

		bool enter(FmtAnd node) => enterElement(node);

		bool exit(FmtAnd node) => exitElement(node);

		bool enter(FmtApplication node) => enterElement(node);

		bool exit(FmtApplication node) => exitElement(node);

		bool enter(FmtBoolean node) => enterElement(node);

		bool exit(FmtBoolean node) => exitElement(node);

		bool enter(FmtCascade node) => enterElement(node);

		bool exit(FmtCascade node) => exitElement(node);

		/// <summary>
		/// Nested node types get their own pair. Without it they would need an overload for their
		/// base type to be reached.
		/// </summary>
		bool enter(FmtCascade.Step node) => enterElement(node);

		bool exit(FmtCascade.Step node) => exitElement(node);

		bool enter(FmtDate node) => enterElement(node);

		bool exit(FmtDate node) => exitElement(node);

		bool enter(FmtElse node) => enterElement(node);

		bool exit(FmtElse node) => exitElement(node);

		bool enter(FmtElseIf node) => enterElement(node);

		bool exit(FmtElseIf node) => exitElement(node);

		bool enter(FmtField node) => enterElement(node);

		bool exit(FmtField node) => exitElement(node);

		bool enter(FmtFirstSequence node) => enterElement(node);

		bool exit(FmtFirstSequence node) => exitElement(node);

		bool enter(FmtIf node) => enterElement(node);

		bool exit(FmtIf node) => exitElement(node);

		bool enter(FmtLastSequence node) => enterElement(node);

		bool exit(FmtLastSequence node) => exitElement(node);

		bool enter(FmtMultiply node) => enterElement(node);

		bool exit(FmtMultiply node) => exitElement(node);

		bool enter(FmtNamed node) => enterElement(node);

		bool exit(FmtNamed node) => exitElement(node);

		bool enter(FmtNextSequence node) => enterElement(node);

		bool exit(FmtNextSequence node) => exitElement(node);

		bool enter(FmtNumeric node) => enterElement(node);

		bool exit(FmtNumeric node) => exitElement(node);

		bool enter(FmtOr node) => enterElement(node);

		bool exit(FmtOr node) => exitElement(node);

		bool enter(FmtPage node) => enterElement(node);

		bool exit(FmtPage node) => exitElement(node);

		bool enter(FmtPosition node) => enterElement(node);

		bool exit(FmtPosition node) => exitElement(node);

		bool enter(FmtReference node) => enterElement(node);

		bool exit(FmtReference node) => exitElement(node);

		bool enter(FmtSequence node) => enterElement(node);

		bool exit(FmtSequence node) => exitElement(node);

		bool enter(FmtSorter node) => enterElement(node);

		bool exit(FmtSorter node) => exitElement(node);

		bool enter(FmtSorter.Sort node) => enterElement(node);

		bool exit(FmtSorter.Sort node) => exitElement(node);

		bool enter(FmtSplitter node) => enterElement(node);

		bool exit(FmtSplitter node) => exitElement(node);

		bool enter(FmtSwitch node) => enterElement(node);

		bool exit(FmtSwitch node) => exitElement(node);

		bool enter(FmtSwitch.Case node) => enterElement(node);

		bool exit(FmtSwitch.Case node) => exitElement(node);

		bool enter(FmtSwitch.Default node) => enterElement(node);

		bool exit(FmtSwitch.Default node) => exitElement(node);

		bool enter(FmtTest node) => enterElement(node);

		bool exit(FmtTest node) => exitElement(node);

		bool enter(FmtTest.Context node) => enterElement(node);

		bool exit(FmtTest.Context node) => exitElement(node);

		bool enter(FmtText node) => enterElement(node);

		bool exit(FmtText node) => exitElement(node);

		bool enter(FmtThenSequence node) => enterElement(node);

		bool exit(FmtThenSequence node) => exitElement(node);

		bool enter(FmtTime node) => enterElement(node);

		bool exit(FmtTime node) => exitElement(node);

		bool enter(FmtTotal node) => enterElement(node);

		bool exit(FmtTotal node) => exitElement(node);

		/// <summary>
		/// The defaults above, callable for any node; the several names are the ones the visitors
		/// use.
		/// </summary>
		public static bool defaultEnter(FmtVisitor visitor, XmlElement node) => visitor.enterElement(node);

		/// <summary>
		/// These static forms give an overriding visitor the default behavior without recursion:
		/// calling ((FmtVisitor)this).enter(node) from inside the override dispatches back to that
		/// override.
		/// </summary>
		public static bool defaultExit(FmtVisitor visitor, XmlElement node) => visitor.exitElement(node);

		public static bool enterDefault(FmtVisitor visitor, XmlElement node) => visitor.enterElement(node);

		public static bool exitDefault(FmtVisitor visitor, XmlElement node) => visitor.exitElement(node);

		/// <summary>
		/// Holds the same two defaults under the overload names, for callers that refer to them by
		/// those names.
		/// </summary>
		public static class __DefaultImplementations
		{
			public static bool enter(FmtVisitor visitor, XmlElement node) => visitor.enterElement(node);

			public static bool exit(FmtVisitor visitor, XmlElement node) => visitor.exitElement(node);
		}
	}
}
