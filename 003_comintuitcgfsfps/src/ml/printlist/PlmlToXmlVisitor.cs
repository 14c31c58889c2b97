/*
 * Defines a visitor for print-list, print-format, form-info, formatter and XML node trees, built
 * on FmtSerializationVisitor, which receives the XmlStreamHandler at construction. Every callback
 * passes itself and the node to the matching static default method on one of the visitor
 * interfaces and returns that result unchanged. The class keeps no fields of its own, so any
 * output or traversal state lives in the base class or in those defaults. The formatter callbacks
 * override the base class's versions and never call base, so for those node kinds the inherited
 * behavior is replaced. Node kinds not overridden here keep what the base class does.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.fpsinfo;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.ml.xml;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// The attribute names PlmlVisitor as an implemented interface, which the class declaration
	/// also lists alongside the other visitor contracts.
	/// </summary>
	[Implements("com.intuit.cg.fs.fps.ml.printlist.PlmlVisitor")]
	public class PlmlToXmlVisitor : FmtSerializationVisitor, PlmlVisitor, FpsInfoVisitor, PfmlVisitor, FmtVisitor, XmlVisitor
	{
		/// <summary>
		/// Only forwards the handler to FmtSerializationVisitor. Nothing else is set up here, so
		/// the instance is ready to visit as soon as the base constructor returns. Per its
		/// attribute, construction may raise a DomainException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws("com.intuit.services.fs.common.exception.DomainException")]
		[LineNumberTable(new byte[]
		{
			159,
			162,
			105
		})]
		public PlmlToXmlVisitor(XmlStreamHandler handler) : base(handler)
		{
		}

		/// <summary>
		/// Replaces the inherited keep-visiting check with the XmlVisitor default. Whatever that
		/// default decides governs whether a traversal continues, with no extra condition added
		/// here.
		/// </summary>
		public override bool keepVisiting()
		{
			return XmlVisitor.defaultKeepVisiting(this);
		}

		/// <summary>
		/// From here the formatter enter and exit pairs all follow one pattern: the base class's
		/// override is bypassed and FmtVisitor's default for that node type is used instead. To
		/// restore the inherited handling for one node kind, delete its override rather than
		/// calling base from it.
		/// </summary>
		public override bool enter(FmtNamed b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtNamed b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtReference b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtReference b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtSequence b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtSequence b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// Only exit is overridden for FmtText. Entering a text node still runs the inherited
		/// FmtSerializationVisitor behavior, while leaving one uses the FmtVisitor default.
		/// </summary>
		public override bool exit(FmtText b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtBoolean b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtBoolean b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtOr b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtOr b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtAnd b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtAnd b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtNumeric b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtNumeric b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtMultiply b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtMultiply b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtAdd b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtAdd b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtCascade b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtCascade b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// Nested node types such as cascade steps, sort entries and switch cases have their own
		/// overloads. Overload resolution on the static type picks the inner-type default, not the
		/// one for the enclosing node.
		/// </summary>
		public override bool enter(FmtCascade.Step b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtCascade.Step b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtSorter b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtSorter b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtSorter.Sort b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtSorter.Sort b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtSwitch b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtSwitch b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtSwitch.Case b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtSwitch.Case b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtSwitch.Default b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtSwitch.Default b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtTest b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		/// <summary>
		/// The exit for a test context appears before its enter, and exit for FmtTest comes after.
		/// Order in the class has no effect, because callers select each method by name and
		/// parameter type.
		/// </summary>
		public override bool exit(FmtTest.Context b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtTest.Context b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtTest b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtField b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtField b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtApplication b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtApplication b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtDate b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtDate b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtTime b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtTime b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtPage b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtPage b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtPosition b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtPosition b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		public override bool enter(FmtTotal b)
		{
			return FmtVisitor.defaultEnter(this, b);
		}

		public override bool exit(FmtTotal b)
		{
			return FmtVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// The print-format callbacks are new virtual members rather than overrides. A subclass can
		/// replace any one of them and keep the PfmlVisitor default for the rest.
		/// </summary>
		public virtual bool enter(PfmlRoot b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlRoot b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlFormset b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlFormset b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlForm b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlForm b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlTable b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlTable b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlColumn b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlColumn b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlRow b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlRow b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlField b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlField b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlFormat b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlFormat b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// The mask type is written with its full namespace because it sits outside the namespaces
		/// imported at the top. Its enter and exit still go to the PfmlVisitor defaults.
		/// </summary>
		public virtual bool enter(com.intuit.cg.fs.fps.ml.FpsMask b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(com.intuit.cg.fs.fps.ml.FpsMask b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		public virtual bool enter(PfmlExplanation b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(PfmlExplanation b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// These node kinds use a single visit call in place of an enter and exit pair. The
		/// returned flag comes straight from PfmlVisitor.defaultVisit.
		/// </summary>
		public virtual bool visit(PfmlHeader b)
		{
			return PfmlVisitor.defaultVisit(this, b);
		}

		public virtual bool visit(PfmlSum b)
		{
			return PfmlVisitor.defaultVisit(this, b);
		}

		public virtual bool visit(PfmlBarcode b)
		{
			return PfmlVisitor.defaultVisit(this, b);
		}

		public virtual bool visit(PfmlCheckbox b)
		{
			return PfmlVisitor.defaultVisit(this, b);
		}

		public virtual bool visit(PfmlImage b)
		{
			return PfmlVisitor.defaultVisit(this, b);
		}

		public virtual bool visit(PfmlSignature b)
		{
			return PfmlVisitor.defaultVisit(this, b);
		}

		/// <summary>
		/// The description node is routed through the PfmlVisitor defaults, while the form-info
		/// types below use the FpsInfoVisitor defaults.
		/// </summary>
		public virtual bool enter(FpsInfoDescription b)
		{
			return PfmlVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(FpsInfoDescription b)
		{
			return PfmlVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// Form-info callbacks each forward to the FpsInfoVisitor default of the same shape. They
		/// add no handling of their own.
		/// </summary>
		public virtual bool enter(FpsInfoRoot b)
		{
			return FpsInfoVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(FpsInfoRoot b)
		{
			return FpsInfoVisitor.defaultExit(this, b);
		}

		public virtual bool enter(FpsInfoFormset b)
		{
			return FpsInfoVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(FpsInfoFormset b)
		{
			return FpsInfoVisitor.defaultExit(this, b);
		}

		public virtual bool enter(FpsInfoForm b)
		{
			return FpsInfoVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(FpsInfoForm b)
		{
			return FpsInfoVisitor.defaultExit(this, b);
		}

		public virtual bool enter(FpsInfoFormControl b)
		{
			return FpsInfoVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(FpsInfoFormControl b)
		{
			return FpsInfoVisitor.defaultExit(this, b);
		}

		public virtual bool enter(FpsInfoFilename b)
		{
			return FpsInfoVisitor.defaultEnter(this, b);
		}

		public virtual bool exit(FpsInfoFilename b)
		{
			return FpsInfoVisitor.defaultExit(this, b);
		}

		/// <summary>
		/// The print-list contract names each callback after its node kind (enterRoot, exitFormset
		/// and so on) instead of overloading enter and exit. Each one forwards to the identically
		/// named PlmlVisitor default.
		/// </summary>
		public virtual bool enterRoot(PlmlRoot b)
		{
			return PlmlVisitor.defaultEnterRoot(this, b);
		}

		public virtual bool exitRoot(PlmlRoot b)
		{
			return PlmlVisitor.defaultExitRoot(this, b);
		}

		public virtual bool enterFormset(PlmlFormset b)
		{
			return PlmlVisitor.defaultEnterFormset(this, b);
		}

		public virtual bool exitFormset(PlmlFormset b)
		{
			return PlmlVisitor.defaultExitFormset(this, b);
		}

		/// <summary>
		/// The form-level pair is the innermost print-list level handled here. As with root and
		/// formset, it adds nothing beyond the PlmlVisitor defaults, so a subclass would override
		/// these to react per form.
		/// </summary>
		public virtual bool enterForm(PlmlForm b)
		{
			return PlmlVisitor.defaultEnterForm(this, b);
		}

		public virtual bool exitForm(PlmlForm b)
		{
			return PlmlVisitor.defaultExitForm(this, b);
		}
	}
}
