/*
 * Stands in for a form element that is not there. Lookups, parent, root, XPath, tag name, formset
 * id and namespace all answer null. The child count is zero, visitors are refused and attribute
 * collection does nothing. Text, attribute and child-content queries go to the default
 * implementations of the Content interface. A shared instance is exposed through INSTANCE, and
 * getId gives a fixed name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xpath;
using IKVM.Attributes;
using ikvm.lang;
using ikvm.@internal;
using java.lang;
using java.util;
using Console = System.Console;

namespace com.intuit.cg.fs.fps.ml.form
{
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.form.FmlElement"
	})]
    public class FmlNullElement : java.lang.Object, FmlElement, Element, Content, Identifiable, PrintOptionsFormIdentity
	{
        // Built once when the type is initialised and returned by INSTANCE; the constructor is
        // public, so further instances can still be created.
        internal static FmlElement instance = new FmlNullElement();

		[SourceFile("FmlNullElement.java")]
		[LineNumberTable(20)]
		public virtual FmlElement @get(Item.FullId fullId)
		{
			return null;
		}

		[SourceFile("FmlNullElement.java")]
		[LineNumberTable(25)]
		public virtual Item.FullId getFullId()
		{
			return null;
		}

		[SourceFile("FmlNullElement.java")]
		[LineNumberTable(40)]
		public virtual FmlElement getParent()
		{
			return null;
		}

		[SourceFile("FmlNullElement.java")]
		[LineNumberTable(18)]
		public FmlNullElement()
		{
		}

		[HideFromJava]
		public virtual string getTextContent()
		{
			// Goes to the Content interface's default implementation, so the result depends on
			// what that default does with the other answers here.
			return Content.__default.getTextContent(this);
		}

		[LineNumberTable(30)]
		public virtual string getId()
		{
			// This is the one identity getter here that returns a real value rather than null.
			return "FmlNullElement";
		}

		[LineNumberTable(35)]
		public virtual string getFormsetId()
		{
			return null;
		}

		[LineNumberTable(46)]
		public virtual int getChildCount()
		{
			return 0;
		}

		[SourceFile("FmlNullElement.java")]
		[Signature("()Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/ml/form/FmlElement;>;")]
		[LineNumberTable(50)]
		public virtual Iterable getChildren()
		{
			// Returns an empty list instead of null, so callers can loop over the children without
			// a null check, matching getChildCount of zero.
			return Collections.emptyList();
		}

		[SourceFile("FmlNullElement.java")]
		[HideFromJava]
		public virtual com.intuit.cg.fs.fps.ml.common.Container getAttributes()
		{
			return Content.__default.getAttributes(this);
		}

		[SourceFile("FmlNullElement.java")]
		[HideFromJava]
		public virtual Optional getAttribute(string name)
		{
			return Content.__default.getAttribute(this, name);
		}

		[LineNumberTable(55)]
		public virtual string getTagName()
		{
			return null;
		}

		[LineNumberTable(59)]
		public virtual void collectAttributes(AttributeCollector attributes)
		{
		}

		[LineNumberTable(63)]
		public virtual bool accept(FmlVisitor visitor)
		{
			// Returns false without calling the visitor at all, so nothing below this element is
			// visited.
			return false;
		}

		[SourceFile("FmlNullElement.java")]
		[LineNumberTable(67)]
		public virtual FmlRoot getRoot()
		{
			return null;
		}

		[LineNumberTable(71)]
		public virtual FmlElement XPath(string xpath)
		{
			return null;
		}

		[LineNumberTable(83)]
		public virtual bool hasChildContent()
		{
			return Content.__default.hasChildContent(this);
		}

		[LineNumberTable(87)]
		public virtual string getPrefixNamespace()
		{
			return null;
		}



		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		PrintOptionsFormIdentity PrintOptionsFormIdentity.getParent()
		{
			// The explicit interface member reuses getParent; that returns null and casting null
			// succeeds, so this also yields null.
			return (PrintOptionsFormIdentity)getParent();
		}

		[LineNumberTable(21)]
		static FmlNullElement()
		{
		}

        [HideFromJava]
		public static FmlElement INSTANCE => instance;
	}
}
