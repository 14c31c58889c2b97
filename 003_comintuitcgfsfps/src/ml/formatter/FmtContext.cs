/*
 * Describes what a formatter can ask of its surroundings: a formatter by name, an input field's
 * text by name, and a place to log warnings. Null answers both lookups with null and drops
 * warnings. Proxy holds another context and forwards each of the three calls to it; its methods
 * are virtual, so a subclass can override one and inherit the rest. NULL is a shared constant,
 * also exposed through __Fields.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using i = global::ikvm.@internal;
using j = global::java;
namespace com.intuit.cg.fs.fps.ml.formatter
{
	public interface FmtContext
	{
		/// <summary>
		/// Shared constant context, mirrored by __Fields.NULL.
		/// </summary>
		public static readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtContext NULL;
		
		/// <summary>
		/// getFormatter and getInputField return null and logWarning discards the message, so this
		/// context never throws InputFieldNotFound.
		/// </summary>
		public class Null : global::java.lang.Object, FmtContext
		{
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(40)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Null()
			{
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed getFormatter(string name)
			{
				return null;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtContext$InputFieldNotFound" })]
			public virtual global::java.lang.CharSequence getInputField(string name)
			{
				return default(global::java.lang.CharSequence);
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 161, 111 })]
			public virtual void logWarning(string message)
			{
			}
		}
		
		public class Proxy : global::java.lang.Object, FmtContext
		{
			/// <summary>
			/// Receives every forwarded call; the constructor does not check it for null, so a null
			/// here fails on the first call.
			/// </summary>
			private global::com.intuit.cg.fs.fps.ml.formatter.FmtContext actual;
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 15, 104, 103 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Proxy(global::com.intuit.cg.fs.fps.ml.formatter.FmtContext actual)
			{
				this.actual = actual;
			}
			
			/// <summary>
			/// Lets code in the same assembly reach the wrapped context.
			/// </summary>
			[Modifiers(global::IKVM.Attributes.Modifiers.Final)]
			[LineNumberTable(61)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtContext getActual()
			{
				return this.actual;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(75)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed getFormatter(string name)
			{
				return this.actual.getFormatter(name);
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(80)]
			[Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtContext$InputFieldNotFound" })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::java.lang.CharSequence getInputField(string name)
			{
				return this.actual.getInputField(name);
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 35, 110 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void logWarning(string message)
			{
				this.actual.logWarning(message);
			}
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		public global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed getFormatter(string str);
		
		/// <summary>
		/// Declared to throw InputFieldNotFound; Null returns null instead of throwing.
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtContext$InputFieldNotFound" })]
		public global::java.lang.CharSequence getInputField(string str);
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		public void logWarning(string str);
		
		[HideFromJava]
		public static class __Fields
		{
			public static readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtContext NULL;
			
			static __Fields()
			{
				// Copies the interface's NULL reference, so both names refer to the same object.
				NULL = global::com.intuit.cg.fs.fps.ml.formatter.FmtContext.NULL;
			}
		}
	}
}
