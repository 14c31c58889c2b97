/*
 * Formats a money value by splitting it at the dot, passing the whole part through placeSpaces and
 * appending any fractional part after a single space. More than one dot raises
 * InvalidInputException, and one private instance registers itself with FormatterFactory under the
 * class name.
 */
using System;

namespace com.intuit.cg.fs.fps.format.money
{
    internal sealed class MoneySPACE : AbstractMoneyType
    {
        static MoneySPACE()
        {
            FormatterFactory.addFormatter(typeof(MoneySPACE).Name, (Formatter)new MoneySPACE());
        }

        private MoneySPACE()
        {
        }

        /// <exception cref="com.intuit.cg.fs.fps.format.InvalidInputException"></exception>
        public override Field format(Field field)
        {
            try
            {
                java.lang.StringBuilder builder = new java.lang.StringBuilder();
                // Java split with limit 0 drops trailing empty strings, so "12." gives one element
                // and is handled like "12".
                string[] split = java.lang.String.instancehelper_split(field.getValue(), "\\.", 0);
                if (split.Length == 1)
                {
                    builder.append(placeSpaces(split[0]));
                }
                else if (split.Length == 2)
                {
                    builder.append(placeSpaces(split[0]));
                    // For "1234.56" the result is placeSpaces("1234"), then a space, then "56"
                    // unchanged.
                    builder.append(' ');
                    builder.append(split[1]);
                }
                else
                {
                    string message = invalidInputMessage(field.getId(), "more than one decimal point");
                    throw new InvalidInputException(message);
                }

                field.setFormattedValue(builder.toString());
            }
            catch (System.Exception ex)
            {
                // Anything thrown in the try, including the exception above, reaches here: a
                // mapped java.lang.Exception becomes an InvalidInputException naming its class,
                // and anything else is rethrown as is.
                java.lang.Exception e = ikvm.runtime.Util.mapException(ex) as java.lang.Exception;
                if (e == null)
                {
                    throw;
                }

                string message = invalidInputMessage(field.getId(), java.lang.Object.instancehelper_getClass(e).getSimpleName());
                throw new InvalidInputException(message);
            }

            return field;
        }
    }
}
