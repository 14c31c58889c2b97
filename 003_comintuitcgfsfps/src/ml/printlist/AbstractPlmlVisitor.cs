/*
 * Provides a do-nothing base visitor that a subclass extends to walk a print-list element tree and
 * the formatter nodes reached through it. Each Plml enter and exit callback passes its node to an
 * enterElement or exitElement overload, and the protected PlmlElement overloads both return
 * keepVisiting(), so by default one answer decides every Plml callback. keepVisiting, the public
 * XmlElement overloads and every formatter enter/exit overload forward to the default
 * implementations of the XmlVisitor or FmtVisitor interfaces, with this as receiver.
 * getFormatterVisitor hands back this same object, so overrides made on this class also answer
 * formatter callbacks. The class holds no fields and imposes no order of calls.
 */
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.xml;
using ikvm;
using ikvm.@internal;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.ml.printlist
{
    /// <summary>
    /// The attribute names FmtVisitor and PlmlVisitor as the Java interfaces of this type; the C#
    /// base list also names XmlVisitor, whose default methods back keepVisiting and the XmlElement
    /// overloads.
    /// </summary>
    [Implements(new string[]
    {
        "com.intuit.cg.fs.fps.ml.formatter.FmtVisitor",
        "com.intuit.cg.fs.fps.ml.printlist.PlmlVisitor"
    })]
    public class AbstractPlmlVisitor : java.lang.Object, com.intuit.cg.fs.fps.ml.formatter.FmtVisitor, com.intuit.cg.fs.fps.ml.xml.XmlVisitor, PlmlVisitor
    {
        // Shared entry hook for Plml elements: enterRoot, enterCombine, enterFormset, enterForm
        // and enterAnyOther each pass their node to enterElement. For an argument whose type
        // derives from PlmlElement, C# picks this overload over the XmlElement one as the more
        // specific type. So one override here changes all five unless a subclass also overrides a
        // specific method.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(90)]
        protected internal virtual bool enterElement(PlmlElement element)
        {
            // The element argument is ignored and the answer depends only on keepVisiting(). A
            // subclass that overrides keepVisiting alone therefore changes the result for every
            // Plml element without inspecting any of them.
            return this.keepVisiting();
        }

        // Exit counterpart of enterElement. An override receives the same instance the calling
        // exit method got, typed only as PlmlElement, so it must cast to reach kind-specific
        // members.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(101)]
        protected internal virtual bool exitElement(PlmlElement element)
        {
            // Returning keepVisiting() here too means enter and exit answer the same way by
            // default. An override that returns false on enter does not change what exit returns.
            return this.keepVisiting();
        }

        // The HideFromJava flags keep this forwarding member out of Java reflection, stack walks
        // and stack traces, so Java-side code sees only the interface method it stands for.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool keepVisiting()
        {
            // The result comes from the XmlVisitor interface's default implementation, invoked
            // with this as receiver. Because the method is virtual, a subclass override replaces
            // it and thereby changes what every Plml enter and exit method returns by default.
            return XmlVisitor.__DefaultImplementations.keepVisiting(this);
        }

        // The constructor sets no state. Subclasses can add their own fields without any
        // initialization order to respect here.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(14)]
        public AbstractPlmlVisitor()
        {
        }

        // Returns the visitor itself rather than a separate object, so the same subclass overrides
        // serve both Plml and formatter callbacks. Any state a subclass keeps is shared between
        // the two roles.
        public virtual com.intuit.cg.fs.fps.ml.formatter.FmtVisitor getFormatterVisitor()
        {
            return this;
        }

        // Entry callback for the root node. It has no logic of its own and only hands the node to
        // the general element hook, so its result equals enterElement's.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(25)]
        public virtual bool enterRoot(PlmlRoot root)
        {
            // The argument's static type decides at compile time which enterElement overload runs.
            // If the PlmlElement overload's parameter type changed, this call could bind to the
            // public XmlElement overload, which answers from XmlVisitor's default instead of
            // keepVisiting().
            return this.enterElement(root);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(31)]
        public virtual bool exitRoot(PlmlRoot root)
        {
            // Root exit goes through the same shared hook, so root and nested elements are not
            // told apart unless exitRoot itself is overridden.
            return this.exitElement(root);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(37)]
        public virtual bool enterCombine(PlmlCombine combine)
        {
            // Combine nodes are handled like any other element here. A subclass that needs
            // combine-specific behaviour overrides enterCombine; one that wants uniform handling
            // overrides enterElement.
            return this.enterElement(combine);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(43)]
        public virtual bool exitCombine(PlmlCombine combine)
        {
            // Overriding exitCombine without calling this base method bypasses exitElement for
            // combine nodes, so shared exit logic placed in exitElement would no longer run for
            // them.
            return this.exitElement(combine);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(49)]
        public virtual bool enterFormset(PlmlFormset formset)
        {
            // Formset entry adds nothing beyond the shared hook. The node reaches enterElement as
            // the same instance the caller passed.
            return this.enterElement(formset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(55)]
        public virtual bool exitFormset(PlmlFormset formset)
        {
            return this.exitElement(formset);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(61)]
        public virtual bool enterForm(PlmlForm form)
        {
            // Example: a subclass that overrides only keepVisiting to return false makes enterForm
            // return false for every form, with no form-specific code involved.
            return this.enterElement(form);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(67)]
        public virtual bool exitForm(PlmlForm form)
        {
            return this.exitElement(form);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(73)]
        public virtual bool enterAnyOther(PlmlAnyOther anyOther)
        {
            // AnyOther nodes reach the same hook as the named kinds. An enterElement override
            // therefore sees them too and must not assume a node is a root, combine, formset or
            // form.
            return this.enterElement(anyOther);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(79)]
        public virtual bool exitAnyOther(PlmlAnyOther anyOther)
        {
            // This is the last of the five Plml exit routes, which together make exitElement the
            // single point that every Plml exit passes through by default.
            return this.exitElement(anyOther);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enterElement(com.intuit.cg.fs.fps.ml.xml.XmlElement element)
        {
            // This public overload is distinct from the protected PlmlElement one and serves the
            // XmlVisitor contract by forwarding to that interface's default. Overriding one
            // overload does not affect calls bound to the other.
            return XmlVisitor.__DefaultImplementations.enterElement(this, element);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exitElement(com.intuit.cg.fs.fps.ml.xml.XmlElement element)
        {
            // Also forwards to the XmlVisitor default. Plml exit methods whose argument binds to
            // the PlmlElement overload do not reach it.
            return XmlVisitor.__DefaultImplementations.exitElement(this, element);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNamed node)
        {
            // Formatter callbacks come in enter/exit pairs, one overload per formatter node type.
            // Each forwards to FmtVisitor's default implementation with this as receiver, and that
            // result stays in effect until a subclass overrides the specific overload.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNamed node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtReference node)
        {
            // Overload selection for enter and exit is static. A node held in a variable of a more
            // general formatter type binds to the overload matching that declared type, not to the
            // one for its run-time type.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtReference node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSequence node)
        {
            // Overriding enter(FmtSequence) does not affect first, next, last or then sequence
            // nodes passed with their own static type, because each of those types has its own
            // overload below.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSequence node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtText node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtText node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtOr node)
        {
            // Or and And nodes each have their own pair. A subclass handling both must override
            // all four methods, since nothing here routes them to a shared hook the way the Plml
            // methods share enterElement.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtOr node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtAnd node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtAnd node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric node)
        {
            // Numeric, Multiply and Add nodes likewise forward one by one. No formatter overload
            // in this class calls another overload of this class.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtMultiply node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtMultiply node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtAdd node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtAdd node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtCascade node)
        {
            // A cascade and its Step nodes have separate overloads, so overriding the cascade pair
            // does not by itself change what the step callbacks return.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtCascade node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step node)
        {
            // Step is a nested type of FmtCascade. Its overload forwards to FmtVisitor's default
            // in the same way as the outer type's.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSorter node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSorter node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSorter.Sort node)
        {
            // The same holds for Sort nested in FmtSorter: it has its own overload, and it returns
            // the interface default unless overridden.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSorter.Sort node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSplitter node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSplitter node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch node)
        {
            // Switch, Case and Default are three separate overload pairs. A subclass that
            // overrides only the switch pair still gets the interface defaults for its cases and
            // default.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Default node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Default node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtFirstSequence node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtFirstSequence node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNextSequence node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNextSequence node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtLastSequence node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtLastSequence node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtIf node)
        {
            // If, Then, ElseIf and Else nodes each forward independently. None of these methods
            // consults the others, so any coordination between them is left to FmtVisitor's
            // defaults or to a subclass.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtIf node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtThenSequence node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtThenSequence node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtElseIf node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtElseIf node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtElse node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtElse node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTest node)
        {
            // Test and its nested Context type have separate enter and exit overloads. Their
            // interleaved order has no effect, since C# picks overloads by parameter type, not by
            // position.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTest.Context node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTest.Context node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtTest node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtField node)
        {
            // Field and Application pairs follow the same pattern, with no extra checks on the
            // node before forwarding.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtField node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtApplication node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtApplication node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtPage node)
        {
            // Page and Position are the last formatter pairs. Like every other formatter overload
            // here, they return the FmtVisitor default's result unchanged.
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtPage node)
        {
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtPosition node)
        {
            return FmtVisitor.__DefaultImplementations.enter(this, node);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtPosition node)
        {
            // This is the exit for position nodes. With no fields in the class, any behaviour a
            // subclass adds must come from overriding these virtual members.
            return FmtVisitor.__DefaultImplementations.exit(this, node);
        }
    }
}
