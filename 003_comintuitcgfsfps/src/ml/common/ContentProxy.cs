/*
 * Wraps another content handler under a fixed tag name and forwards parsing events to it: text,
 * comments, processing instructions, validation, prefix mappings and child-element start and end.
 * The proxy keeps its own tag and returns itself after receiving attributes. Building and the
 * include-document lookup yield null here, so the wrapped handler's built content is not reached
 * through the proxy.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;

namespace com.intuit.cg.fs.fps.ml.common
{
	public class ContentProxy : java.lang.Object, ContentHandler
	{
		[LineNumberTable(new byte[] { 159, 157, 104, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ContentProxy(ContentHandler actual, string tag)
		{
			this.actual = actual;
			this.tag = tag;
		}

		public virtual string getTagName()
		{
			return tag;
		}

		[LineNumberTable(29)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ContentHandler addPrefixMapping(string prefix, string uri)
		{
			// Returns whatever the wrapped handler returns, so a caller that chains on the result
			// may carry on with that handler rather than the proxy.
			return actual.addPrefixMapping(prefix, uri);
		}

		[LineNumberTable(new byte[] { 159, 177, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addTextContent(string value)
		{
			actual.addTextContent(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 183, 110 })]
		public virtual void handleComment(string value)
		{
			actual.handleComment(value);
		}

		[LineNumberTable(new byte[] { 159, 189, 111 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void handleProcessingInstruction(string target, string data)
		{
			actual.handleProcessingInstruction(target, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(53)]
		public virtual bool validateOnEnter(Validator validator)
		{
			return actual.validateOnEnter(validator);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(59)]
		public virtual bool validateOnExit(Validator validator)
		{
			return actual.validateOnExit(validator);
		}

		[LineNumberTable(new byte[] { 15, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ContentHandler supplyAttributes(AttributeSupplier atts)
		{
			actual.supplyAttributes(atts);
			// Returns the proxy rather than the wrapped handler's result, so later calls keep
			// going through it and keep its tag.
			return this;
		}

		public virtual string getIncludeDocument()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(78)]
		public virtual ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
		{
			// The child handler comes straight from the wrapped handler and is not itself wrapped,
			// so only this element level is proxied.
			return actual.startChildElement(prefixNamespace, name, atts);
		}

		[LineNumberTable(new byte[] { 34, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void endChildElement(ContentHandler childHandler)
		{
			actual.endChildElement(childHandler);
		}

		public virtual Content build()
		{
			// Yields null whatever the wrapped handler has gathered, because the wrapped handler's
			// own build is never called from here.
			return null;
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual void setIncludeDocument(File b)
		{
			// Passes the proxy, not the wrapped handler, to the interface's shared default
			// behaviour.
			ContentHandler.defaultSetIncludeDocument(this, b);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual ContentHandler mode(ContentBuilder b)
		{
			// As with the include document, the default mode logic receives the proxy itself.
			return ContentHandler.defaultMode(this, b);
		}

		private ContentHandler actual;

		internal string tag;
	}
}
