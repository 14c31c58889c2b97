/*
 * Registers a single formatter with FormatterFactory when the class is first initialised. The
 * formatter joins the two-character and seven-character groups with no separator, so '123456789'
 * becomes '123456789', subject to formatHelper's SPACE replacement.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.ein
{
	internal sealed class EIN2EIN7 : global::com.intuit.cg.fs.fps.format.ein.AbstractEINType
	{
		/// <summary>
		/// The body is empty. Calling it forces the static constructor to run, and the static
		/// constructor performs the registration.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void init()
		{
		}

		/// <summary>
		/// The constructor is private, so the static constructor creates the only instance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 136 })]
		private EIN2EIN7()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 114 })]
		[global::IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
		public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field chunk)
		{
			// Passes an empty delimiter, so this class needs no DelimiterBlock field. The field is
			// updated in place and returned.
			chunk.setFormattedValue(this.formatHelper(chunk, ""));
			return chunk;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 108 })]
		static EIN2EIN7()
		{
			// Registration is the only work the static constructor does here.
			com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(new global::com.intuit.cg.fs.fps.format.ein.EIN2EIN7());
		}
	}
}

#pragma warning restore 1591
