/*
 * Writes a FormValue tree as namespaced XML to an output stream through an XmlStreamHandler. The
 * tree's accept method drives the callbacks: each enter callback opens an element and the matching
 * exit callback closes it, so elements nest in the same order the tree is visited. enterRoot
 * starts the document and declares namespaces, and exitRoot closes the root and ends the document,
 * so a whole traversal from the root is needed to get complete output. Every callback returns
 * true, so the traversal never stops early. convert wraps this to turn a root into a string.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;

namespace com.intuit.cg.fs.fps.ml.formvalue
{
#pragma warning disable 1591

	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.formvalue.FormValueVisitor" })]
	[SourceFile("FormValueToXmlVisitor.java")]
	public class FormValueToXmlVisitor : global::java.lang.Object, FormValueVisitor
	{
		// The one writer shared by all callbacks; the element-nesting state lives in it across
		// calls.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler;

		// Delegates with omitXmlDeclaration false and prettyPrint true.
		[LineNumberTable(new byte[]
		{
			159,
			188,
			105
		})]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.DomainException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormValueToXmlVisitor(global::java.io.OutputStream @out) : this(@out, false, true)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			128,
			131,
			104,
			119
		})]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.DomainException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormValueToXmlVisitor(global::java.io.OutputStream @out, bool omitXmlDeclaration, bool prettyPrint)
		{
			// Maps prettyPrint to 1 or 0, and the comparison below turns it back into the same
			// boolean for the handler.
			int indent = prettyPrint ? 1 : 0;
			// Output elements use the fps prefix bound to the filing namespace URI.
			this.handler = new global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler(@out, indent != 0, "fps", "http://schemas.intuit.com/cg/services/filing");
		}

		[LineNumberTable(new byte[]
		{
			159,
			176,
			102,
			109
		})]
		[Throws(new string[]
		{
			"com.intuit.services.fs.common.exception.DomainException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.String convert(com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot formML)
		{
			// The XML builds up in memory and is turned into one string once the visit has
			// finished.
			global::java.io.ByteArrayOutputStream byteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
			formML.accept(new global::com.intuit.cg.fs.fps.ml.formvalue.FormValueToXmlVisitor(byteArrayOutputStream));
			// ByteArrayOutputStream.toString() decodes the bytes with the platform's default
			// charset.
			return byteArrayOutputStream.toString();
		}

		[LineNumberTable(new byte[]
		{
			18,
			107,
			117,
			108,
			107,
			117
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterRoot(FormValueRoot root)
		{
			// The xsi prefix is registered before the root start tag is written, and both
			// namespace declarations follow it so they attach to the root element.
			this.handler.startDocument();
			this.handler.setPrefix("xsi", "http://www.w3.org/2001/XMLSchema-instance");
			this.handler.startElement(root);
			this.handler.writerDefaultNamespace();
			this.handler.writeNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
			return true;
		}

		[LineNumberTable(new byte[]
		{
			31,
			108,
			107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitRoot(FormValueRoot root)
		{
			// Closing the root before endDocument keeps the document well formed.
			this.handler.endElement(root);
			this.handler.endDocument();
			return true;
		}

		[LineNumberTable(new byte[]
		{
			42,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterFormset(FormValueFormset formset)
		{
			this.handler.startElement(formset);
			return true;
		}

		[LineNumberTable(new byte[]
		{
			51,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitFormset(FormValueFormset formset)
		{
			this.handler.endElement(formset);
			return true;
		}

		[LineNumberTable(new byte[]
		{
			61,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterForm(FormValueForm form)
		{
			this.handler.startElement(form);
			return true;
		}

		[LineNumberTable(new byte[]
		{
			70,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitForm(FormValueForm form)
		{
			this.handler.endElement(form);
			return true;
		}

		[LineNumberTable(new byte[]
		{
			78,
			172,
			103,
			134,
			172
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterField(FormValueField field)
		{
			// The explanation is written just inside the field's start tag, ahead of any value
			// elements the traversal visits after enterField.
			this.handler.startElement(field);
			com.intuit.cg.fs.fps.statement.Explanation explanation = field.getExplanation();
			if (explanation != null)
			{
				explanation.toXml(this.handler);
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			95,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitField(FormValueField field)
		{
			this.handler.endElement(field);
			return true;
		}

		[LineNumberTable(new byte[]
		{
			105,
			108,
			113,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool visitValue(FormValueValue value)
		{
			// A value is a leaf, so its whole element is written in this one callback: start tag,
			// text, end tag.
			this.handler.startElement(value);
			this.handler.characters(value.getValue());
			this.handler.endElement(value);
			return true;
		}
	}
#pragma warning restore 1591
}
