/*
 * Gives subclasses a base visitor for PdfInfo node trees that does nothing on its own, so a
 * subclass overrides only the node types it cares about. The class also fulfils the formatter and
 * XML visitor contracts. Every PdfInfo enter and exit hook ignores its node and returns
 * keepVisiting(), which defers to XmlVisitor.defaultKeepVisiting with this instance, so one
 * overridable method settles the answer for all of them. Formatter node hooks forward to
 * FmtVisitor.defaultEnter or defaultExit, and the XML element hooks forward to
 * XmlVisitor.defaultEnterElement and defaultExitElement. The class declares no fields, so it
 * imposes no order on calls and keeps nothing between them.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.xml;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	/// <summary>
	/// Lists FmtVisitor and PdfInfoVisitor as implemented interfaces; the C# base list also names
	/// XmlVisitor, whose default methods the element hooks and keepVisiting call.
	/// </summary>
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.formatter.FmtVisitor", 
		"com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor"
	})]
	public class PdfInfoAbstractVisitor : java.lang.Object, FmtVisitor, XmlVisitor, PdfInfoVisitor
	{
		// Every PdfInfo hook in this class returns through here, so overriding it in a subclass
		// changes the result of all PdfInfo enter and exit calls that the subclass has not
		// overridden, in one place.
		[HideFromJava]
		public virtual bool keepVisiting()
		{
			return XmlVisitor.defaultKeepVisiting(this);
		}
		
		// Empty constructor: with no fields to set up, a subclass can call it and start overriding
		// hooks at once.
		[LineNumberTable(5)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PdfInfoAbstractVisitor() {}
		
		// Returns this instance rather than a separate object, so code that asks for the formatter
		// visitor gets the same object, with the same overrides, that is visiting the PdfInfo
		// nodes.
		public virtual FmtVisitor getFormatterVisitor()
		{
			return this;
		}
		
		// The node argument is never read here or in any other PdfInfo hook, so a null node is
		// accepted and the result depends only on keepVisiting().
		[LineNumberTable(17)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoRoot node)
		{
			return keepVisiting();
		}
		
		// Enter and exit are separate overloads, so a subclass that overrides only
		// enter(PdfInfoRoot) still answers exit through keepVisiting().
		[LineNumberTable(24)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exit(PdfInfoRoot node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoCommon node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(38)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exit(PdfInfoCommon node)
		{
			return keepVisiting();
		}
		
		// A worked case: a subclass that overrides enter(PdfInfoForm) to count forms and leaves
		// exit alone returns its own value on entry and keepVisiting() on exit.
		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoForm node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exit(PdfInfoForm node)
		{
			return keepVisiting();
		}
		
		// Field hooks follow the same pattern; any per-field work belongs in a subclass override,
		// since this base records nothing.
		[LineNumberTable(59)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoField node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(66)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exit(PdfInfoField node)
		{
			return keepVisiting();
		}
		
		// Table and table-row hooks are separate overloads, so overriding the table pair does not
		// change what a row visit returns.
		[LineNumberTable(73)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoTable node)
		{
			return keepVisiting();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(80)]
		public virtual bool exit(PdfInfoTable node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(87)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoTableRow node)
		{
			return keepVisiting();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(94)]
		public virtual bool exit(PdfInfoTableRow node)
		{
			return keepVisiting();
		}
		
		// Description, region, font and page hooks below repeat the same delegation to
		// keepVisiting().
		[LineNumberTable(101)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoDescription node)
		{
			return keepVisiting();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(108)]
		public virtual bool exit(PdfInfoDescription node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(115)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoRegion node)
		{
			return keepVisiting();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(122)]
		public virtual bool exit(PdfInfoRegion node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(129)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoFont node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(136)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exit(PdfInfoFont node)
		{
			return keepVisiting();
		}
		
		// Page hooks close the PdfInfo set; each PdfInfo node type listed above has exactly one
		// enter and one exit here.
		[LineNumberTable(143)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enter(PdfInfoPage node)
		{
			return keepVisiting();
		}
		
		[LineNumberTable(150)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exit(PdfInfoPage node)
		{
			return keepVisiting();
		}
		
		// Element hooks pass this instance and the element unchanged to the XmlVisitor defaults
		// rather than calling keepVisiting() themselves, so overriding keepVisiting affects them
		// only if those defaults use it.
		[HideFromJava]
		public virtual bool enterElement(XmlElement element)
		{
			return XmlVisitor.defaultEnterElement(this, element);
		}
		
		[HideFromJava]
		public virtual bool exitElement(XmlElement element)
		{
			return XmlVisitor.defaultExitElement(this, element);
		}
		
		// From here on each formatter node type gets an enter/exit pair that forwards to
		// FmtVisitor.defaultEnter or defaultExit with this instance; C# picks the overload by the
		// argument's static type, so the matching pair is fixed at each call site.
		[HideFromJava]
		public virtual bool enter(FmtNamed node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtNamed node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtReference node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtReference node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// Sequence hooks, like the other formatter pairs, add no behaviour of their own beyond the
		// defaults.
		[HideFromJava]
		public virtual bool enter(FmtSequence node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSequence node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtText node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtText node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtBoolean node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtBoolean node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtOr node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtOr node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtAnd node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtAnd node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// Numeric, multiply and add hooks forward unchanged; a subclass that evaluates them must
		// override both halves if it needs work on exit as well as entry.
		[HideFromJava]
		public virtual bool enter(FmtNumeric node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtNumeric node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtMultiply node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtMultiply node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtAdd node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtAdd node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtCascade node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtCascade node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// FmtCascade.Step is a distinct overload from FmtCascade, so overriding enter(FmtCascade)
		// leaves what a Step visit returns unchanged.
		[HideFromJava]
		public virtual bool enter(FmtCascade.Step node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtCascade.Step node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtSorter node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSorter node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// FmtSorter.Sort likewise has its own pair, separate from FmtSorter.
		[HideFromJava]
		public virtual bool enter(FmtSorter.Sort node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSorter.Sort node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtSplitter node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSplitter node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtSwitch node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSwitch node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// Case and Default nodes of FmtSwitch each have their own pair, so a subclass can react to
		// switch branches without touching the switch itself.
		[HideFromJava]
		public virtual bool enter(FmtSwitch.Case node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSwitch.Case node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtSwitch.Default node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtSwitch.Default node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// First, next and last sequence hooks are three separate overloads; overriding one leaves
		// the other two on the default.
		[HideFromJava]
		public virtual bool enter(FmtFirstSequence node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtFirstSequence node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtNextSequence node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtNextSequence node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtLastSequence node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtLastSequence node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// The conditional node types, FmtIf, FmtThenSequence, FmtElseIf and FmtElse, each forward
		// on their own, so a subclass can react to any branch without overriding the others.
		[HideFromJava]
		public virtual bool enter(FmtIf node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtIf node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtThenSequence node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtThenSequence node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtElseIf node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtElseIf node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtElse node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtElse node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtTest node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		// Here exit(FmtTest.Context) comes before enter(FmtTest.Context), and exit(FmtTest)
		// follows them; placement has no effect, since each overload is matched by parameter type.
		[HideFromJava]
		public virtual bool exit(FmtTest.Context node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtTest.Context node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtTest node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtField node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtField node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		// Application, page and position hooks finish the formatter set and forward in the same
		// way.
		[HideFromJava]
		public virtual bool enter(FmtApplication node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtApplication node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtPage node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		[HideFromJava]
		public virtual bool exit(FmtPage node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
		
		[HideFromJava]
		public virtual bool enter(FmtPosition node)
		{
			return FmtVisitor.defaultEnter(this, node);
		}
		
		// Last hook in the class; like every formatter exit it returns whatever
		// FmtVisitor.defaultExit gives for this instance and node.
		[HideFromJava]
		public virtual bool exit(FmtPosition node)
		{
			return FmtVisitor.defaultExit(this, node);
		}
	}
}
