/*
 * Keeps one BarcodeFactory shared by the whole process. Callers read it with getFactory and can
 * replace it with setFactory. The static constructor sets it to ZxingBarcodeFactory.INSTANCE
 * before any member is first used, so getFactory returns that default until setFactory is called.
 */
using System;
using com.intuit.cg.fs.fps.barcode.zxing;

namespace com.intuit.cg.fs.fps.api.barcode
{
	public sealed class BarcodeFactoryProvider : java.lang.Object
	{
		/// <summary>
		/// Shared by every caller, so one setFactory call changes what all later getFactory calls
		/// return, even null if null is passed.
		/// </summary>
		private static BarcodeFactory factory;

		/// <summary>
		/// The body is empty, but calling any static member first runs the static constructor, so
		/// the default factory is in place when this returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Private with no other constructor, so the class is used only through its static members.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			158,
			136
		})]
		private BarcodeFactoryProvider()
		{
		}

		public static void setFactory(BarcodeFactory factory)
		{
			BarcodeFactoryProvider.factory = factory;
		}

		public static BarcodeFactory getFactory()
		{
			return factory;
		}

		[global::IKVM.Attributes.LineNumberTable(13)]
		static BarcodeFactoryProvider()
		{
			// Runs once, before the first static access, so getFactory never sees the field before
			// it is set.
			factory = ZxingBarcodeFactory.INSTANCE;
		}
	}
}
