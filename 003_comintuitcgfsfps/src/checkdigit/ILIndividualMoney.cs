/*
 * Turns a money amount string into a fixed nine-character string of implied cents. The amount is
 * given two decimal places and the decimal point is dropped. The result is left-padded with zeros,
 * and inputs that would exceed nine characters are rejected. A static constructor registers an
 * instance with CheckDigitFactory when the class is initialized.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
 
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
 
using j = global::java;

namespace com.intuit.cg.fs.fps.checkdigit {
    public class ILIndividualMoney : global::java.lang.Object, CheckDigit {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized() {}
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(20)]
        public ILIndividualMoney() {
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("com.intuit.cg.fs.fps.checkdigit.InvalidCheckDigitInputException")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 131, 176, 103, 105, 135, 132, 134, 132, 
            144, 132, 139, 131, 172, 104, 162, 172, 131, 138, 176, 138, 
            172 })]
        public virtual string transform(string input, string @params, global::com.intuit.cg.fs.fps.ml.form.FmlFieldContainer fieldContainer, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate) {
			if (input == null) 
			{
				var str = "Input cannot be null";
				throw new InvalidCheckDigitInputException(str);
			}
			var i = global::java.lang.String.instancehelper_length(input);
			// k is the position of the first '.', or -1 when there is none.
			var k = global::java.lang.String.instancehelper_indexOf(input, '.');
			var stringBuilder = new global::java.lang.StringBuilder(input);
			if (k >= 0) 
			{
				// This counts the characters after the point, e.g. "12.5" has length 4 and k 2,
				// giving 1.
				var i2 = i - k - 1;
				if (i2 > '\u0002')
				{
					var str2 = "Input cannot contain more than 2 digits after the decimal";
					throw new InvalidCheckDigitInputException(str2);
				}
				// Padding to two decimals keeps the implied-cents scale: "12.5" becomes "12.50"
				// and then "1250" once the point is removed.
				if (i2 == '\u0001') 
				{
					stringBuilder.append('0');
				}
				else if (i2 == 0) 
				{
					stringBuilder.append("00");
				}
				stringBuilder.deleteCharAt(k);
			}
			else 
			{
				// A whole amount such as "5" becomes "500", meaning five units.
				stringBuilder.append("00");
			}
			// Nine characters is the longest result, so "9999999.99" becomes "999999999" and
			// passes.
			if (stringBuilder.length() > '\t')
			{
				var str3 = "Input cannot be more than 9999999.99";
				throw new InvalidCheckDigitInputException(str3);
			}
			// Zeros go on the left, so "1250" becomes "000001250" without changing its value.
			while (9 > stringBuilder.length()) 
			{
				stringBuilder.insert(0, '0');
			}
			return stringBuilder.toString();
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] { 32, 108 })]
        static ILIndividualMoney() {
            // Registration happens once, when the runtime first initializes this class.
            CheckDigitFactory.addCheckDigit(new com.intuit.cg.fs.fps.checkdigit.ILIndividualMoney());
        }
    }
}
