/*
 * Declares a visitor that adds the FpsInfo element callbacks (root, formset, form, form control,
 * filename) to the PfmlSerializationVisitor it extends, and also implements the printformat,
 * formatter and xml visitor interfaces. It holds no state of its own: the constructor hands the
 * XmlStreamHandler to the base class, and each enter, exit and keepVisiting method here calls the
 * matching static default helper on one of the visitor interfaces, passing this visitor and the
 * element. Any behaviour beyond those defaults has to come from the base class or from a subclass
 * overriding these members. The static constructor runs the base class's staticInit, so the base
 * is initialised before this type's static members are used.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.fpsinfo {
/// <summary>
/// ImplementsAttribute names FpsInfoVisitor as the Java-side interface of this type; if the
/// interface list on the class changes, this attribute must be kept in step with it.
/// </summary>
[ImplementsAttribute(new string[] {"com.intuit.cg.fs.fps.ml.fpsinfo.FpsInfoVisitor"})]
public class FpsInfoSerializationVisitor : com.intuit.cg.fs.fps.ml.printformat.PfmlSerializationVisitor, FpsInfoVisitor, com.intuit.cg.fs.fps.ml.printformat.PfmlVisitor, com.intuit.cg.fs.fps.ml.formatter.FmtVisitor, com.intuit.cg.fs.fps.ml.xml.XmlVisitor {
// Empty by design: calling this static method on this type makes the runtime run the static
// constructor first, which in turn calls the base class's staticInit. The new modifier hides the
// base method with the same signature, and NoInlining keeps each call a real call into this type.
[MethodImpl(MethodImplOptions.NoInlining)]
[SpecialName]
public static new void staticInit() {}

// The handler is passed unchanged to PfmlSerializationVisitor and no field is kept here, so
// whatever the base does with a null or shared handler applies as is. The visitor adds no setup of
// its own, so it is ready to traverse once the base constructor returns.
[MethodImpl(MethodImplOptions.NoInlining)]
[LineNumberTable(new byte[] {159, 161, 105})]
public FpsInfoSerializationVisitor(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler) :
base(handler){}

// HideFromJava with these flags hides the method from Java reflection, stack walks and stack
// traces. keepVisiting returns the answer of XmlVisitor.keepVisitingDefault for this visitor, so
// the stop/continue decision for the traversal is the interface default unless a subclass
// overrides it.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool keepVisiting() {return com.intuit.cg.fs.fps.ml.xml.XmlVisitor.keepVisitingDefault((com.intuit.cg.fs.fps.ml.xml.XmlVisitor)this);}

// Each formatter callback from here on casts this to FmtVisitor so that the static enterDefault or
// exitDefault helper gets this visitor as its visitor argument, and it returns that helper's
// boolean without change. The cast picks the FmtVisitor overload; without it the call could bind
// to a different helper. enter and exit for FmtNamed form one pair.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNamed element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// Exit mirrors enter for FmtNamed; overriding only one side would let the two sides of the same
// element take different paths.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNamed element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtReference elements go through the same FmtVisitor defaults as every other formatter element
// in this class.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtReference element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtReference element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtSequence gets both callbacks forwarded. Nothing here inspects the sequence's children, so how
// or whether they are reached is decided by the element and the default helpers, not by this
// class.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSequence element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSequence element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// Only exit is overridden for FmtText in this class; enter(FmtText) resolves to the base class's
// method, so a change to text handling may need to look there as well as here.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtText element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtBoolean enter forwards with the element untouched, so the visitor adds no checks of its own
// on boolean values.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtOr and FmtAnd below are forwarded in the same way; this class gives no special handling to
// either branch of a logical element.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtOr element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtOr element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtAnd element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtAnd element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtNumeric enter goes to enterDefault; no formatting or range check of numbers is done in this
// class.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtMultiply and the FmtAdd pair after it use the same FmtVisitor defaults, so arithmetic
// elements are traversed exactly like plain ones here.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtMultiply element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtMultiply element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtAdd element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtAdd element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtCascade and its nested Step type each have their own enter/exit pair; both go to the same
// defaults, so the container and each step are visited as separate elements.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtCascade element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtCascade element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtCascade.Step is a distinct overload, so passing a Step selects this method rather than the
// FmtCascade one, even though both forward identically.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtSorter and FmtSorter.Sort are handled like the cascade pair: the outer sorter and each Sort
// entry get their own enter and exit calls to the defaults.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSorter element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSorter element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSorter.Sort element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSorter.Sort element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtSwitch has three overload pairs in this class: the switch itself, each Case and the Default
// branch. All six methods forward to FmtVisitor defaults, so no branch is chosen or skipped here.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtSwitch.Case enter goes to enterDefault, the same helper the enclosing switch uses.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtSwitch.Default is forwarded like Case, so the fallback branch is visited by the same rules as
// the others.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Default element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Default element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// enter(FmtTest) pairs with exit(FmtTest) further down, with the FmtTest.Context pair placed
// between them; order in the file has no effect, since each call binds by the element's static
// type.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTest element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// exit for FmtTest.Context returns exitDefault's result for the context element, separate from the
// FmtTest callbacks.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTest.Context element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTest.Context element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTest element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtField enter forwards the field element; this visitor writes nothing itself for fields, so
// output for them depends on the defaults and the base class.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtField element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtField element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtApplication pair forwards to the FmtVisitor defaults, like the other formatter elements.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtApplication element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtApplication element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtDate and the FmtTime pair that follows are passed straight through; no date or time value is
// read or formatted in this class.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtDate element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtDate element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTime element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTime element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtPage and FmtPosition are forwarded the same way, so any paging or placement work happens
// outside this visitor.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtPage element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtPage element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtPosition element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtPosition element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FmtTotal is the last formatter element overridden here; its enter and exit forward to the
// defaults like the ones above.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTotal element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.enterDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTotal element) {return com.intuit.cg.fs.fps.ml.formatter.FmtVisitor.exitDefault((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor)this, element);}

// FpsInfoDescription takes only an exit override, and it goes to PfmlVisitor.exitDefault rather
// than to an FpsInfoVisitor helper, so description elements leave through the printformat default.
// enter(FpsInfoDescription) is not declared in this class and resolves to the base.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public override bool exit(FpsInfoDescription element) {return com.intuit.cg.fs.fps.ml.printformat.PfmlVisitor.exitDefault((com.intuit.cg.fs.fps.ml.printformat.PfmlVisitor)this, element);}

// From here the FpsInfo callbacks are declared virtual rather than override, so these five pairs
// are introduced in this class for FpsInfoVisitor, and a subclass can replace them one at a time.
// Each casts this to FpsInfoVisitor and returns the interface helper's result.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool enter(FpsInfoRoot element) {return FpsInfoVisitor.enterDefault((FpsInfoVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool exit(FpsInfoRoot element) {return FpsInfoVisitor.exitDefault((FpsInfoVisitor)this, element);}

// FpsInfoFormset enter forwards to FpsInfoVisitor.enterDefault; override it in a subclass to act
// when a formset is entered.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool enter(FpsInfoFormset element) {return FpsInfoVisitor.enterDefault((FpsInfoVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool exit(FpsInfoFormset element) {return FpsInfoVisitor.exitDefault((FpsInfoVisitor)this, element);}

// FpsInfoForm pair forwards like the formset pair; keep enter and exit overrides matched if one of
// them is changed.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool enter(FpsInfoForm element) {return FpsInfoVisitor.enterDefault((FpsInfoVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool exit(FpsInfoForm element) {return FpsInfoVisitor.exitDefault((FpsInfoVisitor)this, element);}

// FpsInfoFormControl callbacks use the FpsInfoVisitor defaults and add nothing of their own.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool enter(FpsInfoFormControl element) {return FpsInfoVisitor.enterDefault((FpsInfoVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool exit(FpsInfoFormControl element) {return FpsInfoVisitor.exitDefault((FpsInfoVisitor)this, element);}

// FpsInfoFilename is the last FpsInfo element handled; both callbacks return the default helpers'
// answers unchanged.
[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool enter(FpsInfoFilename element) {return FpsInfoVisitor.enterDefault((FpsInfoVisitor)this, element);}

[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
public virtual bool exit(FpsInfoFilename element) {return FpsInfoVisitor.exitDefault((FpsInfoVisitor)this, element);}

// HideFromJava hides the static constructor from Java reflection. The runtime runs it once, before
// the first use of a static member of this type, such as staticInit above.
[HideFromJava]
static FpsInfoSerializationVisitor() {
// Calling the base type's staticInit makes the runtime initialise PfmlSerializationVisitor first,
// so the base is ready before this type's static state is used.
com.intuit.cg.fs.fps.ml.printformat.PfmlSerializationVisitor.staticInit();}
}
}
