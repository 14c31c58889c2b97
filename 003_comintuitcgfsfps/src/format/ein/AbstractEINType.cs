/*
 * Splits a field's raw value into a two-character group and a seven-character group, joins them
 * with delimiter text supplied by the subclass, and then replaces every occurrence of the SPACE
 * delimiter's value with a single space. Each concrete EIN formatter calls formatHelper with its
 * own delimiter and stores the returned string in the field. A failure while cutting the groups is
 * turned into an InvalidInputException that carries the field id and the failing exception's class
 * name.
 */
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.format.ein
{
	internal abstract class AbstractEINType : global::com.intuit.cg.fs.fps.format.AbstractFormatter
	{
		private const int EIN2LENGTH = 2;
		private const int EIN7LENGTH = 7;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 136 })]
		internal AbstractEINType()
		{
		}

		/// <summary>
		/// Needs at least nine characters, and characters after the ninth are ignored. Given
		/// '123456789' and delimiter '-', the groups are '12' and '3456789', which join to
		/// '12-3456789' before the SPACE replacement.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 178, 98, 130, 167, 111, 255, 8, 70, 226, 60, 130, 122, 173, 103, 110, 105, 110 })]
		[global::IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.format.InvalidInputException" })]
		internal virtual string formatHelper(global::com.intuit.cg.fs.fps.format.Field f, string delimiter)
		{
			string str = f.getValue();
			global::com.intuit.cg.fs.fps.format.ein.EINBlock ein2Block;
			global::com.intuit.cg.fs.fps.format.ein.EINBlock ein7Block;
			try
			{
				ein2Block = new global::com.intuit.cg.fs.fps.format.ein.EINBlock(EIN2LENGTH, global::java.lang.String.instancehelper_substring(str, 0, EIN2LENGTH));
				// The seven-character group ends at index 2 + 7 = 9, so a value shorter than nine
				// characters throws here, or at the first substring if it is shorter than two.
				ein7Block = new global::com.intuit.cg.fs.fps.format.ein.EINBlock(EIN7LENGTH, global::java.lang.String.instancehelper_substring(str, EIN2LENGTH, EIN2LENGTH + EIN7LENGTH));
			}
			catch (global::System.Exception pendingException)
			{
				global::java.lang.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(pendingException, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// Only exceptions that map to a Java Exception are converted; any other exception
				// is rethrown unchanged.
				if (e == null)
				{
					throw;
				}
				// The message contains the field id and the simple class name of the failure, not
				// the raw value.
				string msg = invalidInputMessage(f.getId(), global::java.lang.Object.instancehelper_getClass((object)e).getSimpleName());
				throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(msg);
			}
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			stringBuilder.append(ein2Block.getContent());
			stringBuilder.append(delimiter);
			stringBuilder.append(ein7Block.getContent());
			string formatted = stringBuilder.toString();
			// Every occurrence of the SPACE delimiter's value in the result is replaced with a
			// single space, which also affects the digits if they happen to contain it.
			global::java.lang.CharSequence oldString = global::java.lang.CharSequence.Cast(global::com.intuit.cg.fs.fps.format.Delimiter.SPACE.getValue());
			global::java.lang.CharSequence newString = global::java.lang.CharSequence.Cast(" ");
			return global::java.lang.String.instancehelper_replace(formatted, oldString, newString);
		}
	}
}

#pragma warning restore 1591
