/*
 * Wraps a print-list formset node as a top-level item with no parent, exposing the node's attach
 * value and attachment flag. NONE is a shared empty array used as the type template when results
 * are collected.
 */
using IKVM.Attributes;
using java.lang;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace com.intuit.service.fps.api
{
	public class PrintListFormset : PrintListItem
	{
		[LineNumberTable(new byte[]
		{
			159,
			164,
			104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PrintListFormset(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset plmlFormset) : base(null, plmlFormset)
		{
		}

		/// <summary>
		/// The cast holds because the only constructor takes a PlmlFormset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		internal new virtual com.intuit.cg.fs.fps.ml.printlist.PlmlFormset getActual()
		{
			return (com.intuit.cg.fs.fps.ml.printlist.PlmlFormset)base.getActual();
		}

		[LineNumberTable(37)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getAttach()
		{
			return getActual().getAttach();
		}

		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isAttachment()
		{
			return getActual().isAttachment();
		}

		[LineNumberTable(18)]
		static PrintListFormset()
		{
			NONE = new PrintListFormset[0];
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static PrintListFormset[] NONE;
	}
}
