/*
 * Creates FSLogger instances named after a class, reachable from a java.lang.Class or a .NET Type;
 * the private constructor leaves the static factories as the only way in.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS1720 // Expression will always cause a System.NullReferenceException because the type's default value is null

namespace com.intuit.cg.fs.fps
{
	public sealed class FPSLogger : com.intuit.services.fs.common.logging.FSLogger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<*>;)Lcom/intuit/cg/fs/fps/FPSLogger;")]
		[LineNumberTable(18)]
		public static FPSLogger getLogger(java.lang.Class clazz)
		{
			// Builds a new logger on every call, with no caching, so two calls for one class give
			// two distinct objects.
			return new FPSLogger(clazz.getName());
		}

		/// <summary>
		/// The same for a .NET type, named like its Java class.
		/// </summary>
		public static FPSLogger getLogger(Type type)
		{
			return getLogger(ikvm.runtime.Util.getClassFromTypeHandle(type.TypeHandle));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 165, 105 })]
		private FPSLogger(string name)
			: base(name)
		{
		}
	}
}
