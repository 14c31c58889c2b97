/*
 * Splits a ZIP value into a five-character block and an optional four-character block, then joins
 * them for the ZIP formatters. formatHelper allocates a two-slot array, createBlocks fills it, and
 * one of the createFormattedValue overloads turns it into text. The second slot stays null for
 * five-character input.
 */
using System;
using java.lang;

namespace com.intuit.cg.fs.fps.format.zipcode
{
	internal abstract class AbstractZipType : AbstractFormatter
	{
		private const int ZIP5LENGTH = 5;
		private const int ZIP4LENGTH = 4;

		/// <exception cref="InvalidInputException"> </exception>
		internal virtual void createBlocks(Field field, ZipBlock[] blocks)
		{
			string value = field.getValue();
			// Only the length is checked, not the content; any other length, including zero,
			// raises InvalidInputException.
			if (value.Length == 5 || value.Length == 9)
			{
				blocks[0] = new ZipBlock(ZIP5LENGTH, value.Substring(0, 5));
				if (value.Length == 9)
				{
					blocks[1] = new ZipBlock(ZIP4LENGTH, value.Substring(5));
					return;
				}
			}
			else
			{
				string text = invalidInputMessage(field.getId(), "Zip must be either 5 or 9 digits in length");
				throw new InvalidInputException(text);
			}
		}

		internal virtual string createFormattedValue(string delimiter, ZipBlock[] blocks)
		{
			string text = blocks[0].getContent();
			// A null second block means the input had five characters, so no delimiter is added:
			// "12345" stays "12345", while "123456789" gives "12345", then the delimiter, then
			// "6789".
			if (blocks[1] != null)
			{
				text = string.Concat(text, new StringBuilder().append(delimiter).append(blocks[1].getContent()).toString());
			}
			string value = text;
			string spaceDelimiter = Delimiter.SPACE.getValue();
			// As with SSNs, the SPACE delimiter's value becomes a plain space.
			return value.Replace(spaceDelimiter, " ");
		}

		internal virtual string createFormattedValue(ZipBlock[] blocks)
		{
			return blocks[0].getContent();
		}

		/// <exception cref="InvalidInputException"> </exception>
		internal virtual string formatHelper(Field field, string delimiter)
		{
			ZipBlock[] blocks = new ZipBlock[2];
			createBlocks(field, blocks);
			return createFormattedValue(delimiter, blocks);
		}

		/// <exception cref="InvalidInputException"> </exception>
		internal virtual string formatHelper(Field field)
		{
			ZipBlock[] blocks = new ZipBlock[2];
			createBlocks(field, blocks);
			return createFormattedValue(blocks);
		}

		internal AbstractZipType() : base()
		{
		}
	}
}
