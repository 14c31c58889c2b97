/*
 * Writes a tree of PdfInfo nodes as XML to an output stream by walking the tree with a visitor.
 * Each static writer builds an XmlStreamHandler over the caller's stream and wraps it in a fresh
 * PdfInfoSerializer. It then hands that serializer to the node's accept and finishes with
 * endDocument. write also opens with startDocument, while writeWithoutDocument does not. Every
 * enter/exit overload only forwards to a static default method on one of the visitor interfaces,
 * so the XML each node produces comes from those defaults and from the PfmlSerializationVisitor
 * base, which receives the handler. The static constructor chains initialization of that base
 * class.
 */
namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	/// <summary>
	/// The string names the same PdfInfoVisitor interface that appears in the class's base list, so
	/// keep the two matching if that list changes. The class also lists PfmlVisitor, FmtVisitor and
	/// XmlVisitor directly. That is why it carries enter/exit overloads for formatter and
	/// print-format node types as well as for PdfInfo ones.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor"
	})]
	public class PdfInfoSerializer : com.intuit.cg.fs.fps.ml.printformat.PfmlSerializationVisitor, PdfInfoVisitor, com.intuit.cg.fs.fps.ml.printformat.PfmlVisitor, com.intuit.cg.fs.fps.ml.formatter.FmtVisitor, com.intuit.cg.fs.fps.ml.xml.XmlVisitor
	{
		// The body is empty, but calling it is still an access to a static member. Because the
		// class declares an explicit static constructor, C# runs that constructor before the first
		// such access. The call therefore forces this class's initialization, and through it
		// PfmlSerializationVisitor's, without doing anything else. NoInlining keeps it a real
		// method call. Later calls do nothing more, since a static constructor runs at most once
		// per type.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		// Differs from write only by leaving out startDocument. The true flag, the fresh
		// serializer, the walk and the closing endDocument are all the same as in write.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			165,
			104,
			109,
			103
		})]
		public static void writeWithoutDocument(java.io.OutputStream outXml, PdfInfoElement node)
		{
			// A new handler is made for each call, so no handler state carries over between calls.
			// The serializer built on the next line shares this handler and is dropped when the
			// method returns.
			com.intuit.cg.fs.fps.ml.common.XmlStreamHandler xmlStreamHandler = new com.intuit.cg.fs.fps.ml.common.XmlStreamHandler(outXml, true);
			// accept drives the walk: the node calls back into this serializer's enter/exit
			// overloads, and those forward to the interface defaults, which write through the
			// handler. The serializer is never stored, so it lives for this one walk only. A null
			// node throws at this call, after the handler has already been created.
			node.accept(new PdfInfoSerializer(xmlStreamHandler));
			// Runs only if accept returns normally. There is no try/finally, so an exception from
			// the walk skips this call.
			xmlStreamHandler.endDocument();
		}

		// Serializes node into outXml as a full document: startDocument, then the walk, then
		// endDocument, in that order. Leaving out the startDocument step gives exactly what
		// writeWithoutDocument does.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			172,
			104,
			103,
			109,
			103
		})]
		public static void write(java.io.OutputStream outXml, PdfInfoElement node)
		{
			// Both writers pass true as the second argument; what it selects is decided inside
			// XmlStreamHandler.
			com.intuit.cg.fs.fps.ml.common.XmlStreamHandler xmlStreamHandler = new com.intuit.cg.fs.fps.ml.common.XmlStreamHandler(outXml, true);
			// Called before accept so that the handler begins the document before any node output
			// reaches it.
			xmlStreamHandler.startDocument();
			// This is the same walk as in writeWithoutDocument. If it throws, the handler is left
			// with a document that was started but not ended, because endDocument below is
			// skipped.
			node.accept(new PdfInfoSerializer(xmlStreamHandler));
			// Closes what startDocument opened, so each write call that completes normally
			// produces one start and one end, around the whole tree under node.
			xmlStreamHandler.endDocument();
		}

		// The constructor is private, so code outside this class cannot build a serializer
		// directly. It gets one only through write or writeWithoutDocument, and each of those
		// hands its handler over here. The handler goes straight to the PfmlSerializationVisitor
		// constructor. This class declares no fields of its own, so all serializer state lives in
		// that base.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			160,
			105
		})]
		private PdfInfoSerializer(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler) : base(handler)
		{
		}

		// Forwards to the XmlVisitor default rather than to the base class, so this serializer's
		// answer is whatever that default gives when passed this visitor. The HideFromJava flags
		// on this method and on each overload keep these members out of Java reflection, stack
		// walks and stack traces under IKVM.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool keepVisiting()
		{
			// The default receives this serializer as its argument. If it consults other visitor
			// members, it sees the overloads declared in this class.
			return com.intuit.cg.fs.fps.ml.xml.XmlVisitor.__DefaultImplementations.keepVisiting(this);
		}

		// The formatter-node overloads from here on all follow one pattern. enter goes to
		// FmtVisitor.defaultEnter and exit goes to FmtVisitor.defaultExit, with this visitor and
		// the node passed along. Changing one overload changes how only that node type is written.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNamed b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNamed b)
		{
			// Each enter and exit passes back the bool from its default unchanged; no overload in
			// this class inspects or alters it.
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtReference b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtReference b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSequence b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSequence b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtText gets only an exit overload here, so its enter is whatever the base class
		// supplies. To change FmtText handling on entry, add an enter overload rather than editing
		// this one.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtText b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtOr and FmtAnd are separate types with separate pairs, so changing one leaves the
		// other as it is.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtOr b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtOr b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtAnd b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtAnd b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtNumeric, FmtMultiply and FmtAdd forward the same way. Nothing here computes or
		// formats numbers; any numeric output for them comes from the FmtVisitor defaults.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtMultiply b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtMultiply b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtAdd b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtAdd b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtCascade b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtCascade b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// The nested Step type has its own pair, apart from the FmtCascade pair above. Which
		// overload runs is fixed by the argument's compile-time type at the call site, following
		// C# overload resolution, not by its runtime type.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(global::com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(global::com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtSorter and its nested Sort type each have a pair, just as FmtCascade and Step do, so
		// sorting entries can be handled apart from the sorter node itself.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSorter b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSorter b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSorter.Sort b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSorter.Sort b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtSwitch, its Case and its Default each have their own pair. Changing how switch cases
		// are written means editing the Case or Default overloads, not these.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Default b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Default b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// The four FmtTest overloads appear as enter(FmtTest), exit(FmtTest.Context),
		// enter(FmtTest.Context) and exit(FmtTest). Their order in the file has no effect, since
		// each is matched by parameter type and not by position.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTest b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(global::com.intuit.cg.fs.fps.ml.formatter.FmtTest.Context b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(global::com.intuit.cg.fs.fps.ml.formatter.FmtTest.Context b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTest b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtField b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtField b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtApplication, FmtDate and FmtTime forward unchanged; no date or time formatting
		// happens in this class.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtApplication b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtApplication b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtDate b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtDate b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTime b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTime b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// This FmtPage is the formatter node type and is separate from PdfInfoPage further down.
		// Each has its own pair and its own default: FmtVisitor's here and PdfInfoVisitor's there.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtPage b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtPage b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// FmtPosition and FmtTotal also forward unchanged and close the formatter group; the one
		// print-format overload follows.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtPosition b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtPosition b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTotal b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTotal b)
		{
			return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.defaultExit(this, b);
		}

		// This is the only print-format node with an overload here, and only for exit. Its enter
		// is left to the base class. FpsInfoDescription is a different type from
		// PdfInfoDescription below, so the two go through different overloads and different
		// defaults.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool exit(com.intuit.cg.fs.fps.ml.fpsinfo.FpsInfoDescription b)
		{
			// This is the only forwarding call in the class that goes to PfmlVisitor. Every other
			// overload uses the FmtVisitor, XmlVisitor or PdfInfoVisitor defaults.
			return com.intuit.cg.fs.fps.ml.printformat.PfmlVisitor.defaultExit(this, b);
		}

		// The PdfInfo node overloads from here on are virtual, so a subclass can change how one
		// element kind is written. enter goes to PdfInfoVisitor.defaultEnter and exit goes to
		// PdfInfoVisitor.defaultExit.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoRoot b)
		{
			// Unlike the formatter overloads above, which are marked override, the PdfInfo ones
			// are declared virtual in this class. A subclass therefore overrides them here rather
			// than in PfmlSerializationVisitor.
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoRoot b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoCommon b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoCommon b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		// PdfInfoForm and PdfInfoField each have their own pair, so a subclass that overrides one
		// keeps the default behaviour for the other.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoForm b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoForm b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoField b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoField b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		// PdfInfoTable, PdfInfoTableRow and PdfInfoTableTemplate each get a pair. To change how
		// rows are written, override the row pair, since the table pair receives only the
		// PdfInfoTable node.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoTable b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoTable b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoTableRow b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoTableRow b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoTableTemplate b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoTableTemplate b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoDescription b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoDescription b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		// PdfInfoRegion and PdfInfoFont forward like the rest. Nothing in this class adds output
		// for them beyond what the defaults write.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoRegion b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoRegion b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoFont b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoFont b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		// PdfInfoPage is the last PdfInfo overload. A new PdfInfo element type would be handled by
		// adding a matching enter/exit pair in the same style, forwarding to the PdfInfoVisitor
		// defaults.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool enter(PdfInfoPage b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultEnter(this, b);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool exit(PdfInfoPage b)
		{
			return global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoVisitor.defaultExit(this, b);
		}

		// Runs at most once, before the first instance is created or any static member is used.
		// Its one step makes sure PfmlSerializationVisitor has finished its static setup before
		// this type is used.
		[global::IKVM.Attributes.HideFromJava]
		static PdfInfoSerializer()
		{
			// Calling the base's ensureInitialized from here ties the two types together: whenever
			// this class is initialized, the base has been initialized too.
			com.intuit.cg.fs.fps.ml.printformat.PfmlSerializationVisitor.ensureInitialized();
		}
	}
}
