/*
 * Turns a walk over a blocked-content markup tree into XML stream events. Entering an element
 * starts it on the held handler, and exiting closes the innermost open element, so the XML nesting
 * follows the visit order. Root, version and continuation callbacks defer to the visitor
 * interface's defaults.
 */
using System;
using System.Runtime.CompilerServices;

using com.intuit.cg.fs.fps.ml.common;

using IKVM.Attributes;
using IKVM.Runtime;

using Object = java.lang.Object;

namespace com.intuit.cg.fs.fps.ml.blockedcontents
{
	public class BcmlToXmlVisitor : Object, BcmlVisitor
	{
		
		[LineNumberTable(new byte[] {
			159, 170, 106
		})]
		public BcmlToXmlVisitor(XmlStreamHandler handler) : this(handler, true)
		{
		}
		
		[LineNumberTable(new byte[] {
			159, 180, 104, 103
		})]
		
		public BcmlToXmlVisitor(XmlStreamHandler handler, bool prettyPrint)
		{
			this.handler = handler;
		}
		
		[LineNumberTable(new byte[] {
			159, 187, 108
		})]
		public virtual bool enterElement(BcmlElement element)
		{
			handler.startElement(element);
			// Always reports true, whatever the handler did.
			return true;
		}
		
		[LineNumberTable(new byte[] {
			2, 107
		})]
		
		public virtual bool exitElement(BcmlElement element)
		{
			// The end call names no element, so enter and exit calls must be balanced and strictly
			// nested for each close to match its start.
			handler.endElement();
			return true;
		}
		
		[HideFromJava]
		public virtual bool enterRoot(BcmlRoot bcmlRoot)
		{
			return BcmlVisitor.defaultEnterRoot(this, bcmlRoot);
		}
		
		[HideFromJava]
		public virtual bool exitRoot(BcmlRoot bcmlRoot)
		{
			return BcmlVisitor.defaultExitRoot(this, bcmlRoot);
		}
		
		[HideFromJava]
		public virtual bool visitBlockedContentVersion(BcmlBlockedContentVersion blockedContent)
		{
			return BcmlVisitor.defaultVisitBlockedContentVersion(this, blockedContent);
		}
		
		[HideFromJava]
		public virtual bool keepVisiting()
		{
			return BcmlVisitor.defaultKeepVisiting(this);
		}
		
		[field: IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private XmlStreamHandler handler;
	}
}
