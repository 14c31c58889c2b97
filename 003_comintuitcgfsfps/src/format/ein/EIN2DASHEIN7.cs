/*
 * Registers a single formatter with FormatterFactory when the class is first initialised, and
 * builds its delimiter from Delimiter.DASH. format passes that delimiter's text to the shared
 * formatHelper and writes the result into the field it receives.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.ein
{
	/// <summary>
	/// Formats as the two-digit group, the DASH delimiter, then the seven-digit group.
	/// </summary>
	internal sealed class EIN2DASHEIN7 : global::com.intuit.cg.fs.fps.format.ein.AbstractEINType
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		private static global::com.intuit.cg.fs.fps.format.DelimiterBlock DELIMITER;

		/// <summary>
		/// The body is empty. Calling it runs the static constructor if that has not run yet, and
		/// the static constructor performs the registration.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void init()
		{
		}

		/// <summary>
		/// The constructor is private, so the instance made in the static constructor is the only
		/// one this code creates.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 136 })]
		private EIN2DASHEIN7()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 178, 119 })]
		[global::IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
		public override global::com.intuit.cg.fs.fps.format.Field format(global::com.intuit.cg.fs.fps.format.Field chunk)
		{
			// Updates the field in place and returns the same object. If formatHelper throws, this
			// call leaves the formatted value unchanged.
			chunk.setFormattedValue(this.formatHelper(chunk, global::com.intuit.cg.fs.fps.format.ein.EIN2DASHEIN7.DELIMITER.toString()));
			return chunk;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 244, 85, 108 })]
		static EIN2DASHEIN7()
		{
			// DELIMITER is set before the instance goes to the factory, so it already holds a
			// value when format can first be reached.
			com.intuit.cg.fs.fps.format.ein.EIN2DASHEIN7.DELIMITER = new global::com.intuit.cg.fs.fps.format.DelimiterBlock(global::com.intuit.cg.fs.fps.format.Delimiter.DASH.getValue());
			global::com.intuit.cg.fs.fps.format.FormatterFactory.addFormatter(new global::com.intuit.cg.fs.fps.format.ein.EIN2DASHEIN7());
		}
	}
}

#pragma warning restore 1591
