/*
 * Parses JSON text held in memory into JsonElement trees by recursive descent, moving one cursor,
 * currentPosition, forward through input. parse() calls parseValue, which skips whitespace and
 * tries the seven suppliers in the fixed order object, array, string, number, true, false, null,
 * keeping the first non-null result. parseObject and parseArray call back into parseMember and
 * parseValue for nested content, so every method shares input and the cursor, and the cursor is
 * only ever increased. Each parseX method returns null when its opening token is absent and throws
 * JsonDocumentException once the text it has started on turns out malformed. The stream
 * constructor reads the whole stream as UTF-8 before any parsing starts.
 */
using System;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.json
{
	public class JsonParser : object
	{
		/// <summary>
		/// Each supplier wraps one parse method of its parser so that parseValue can try the
		/// alternatives in a loop; get() returns the element or the null the wrapped method gives
		/// on no match.
		/// </summary>
		private sealed class ObjectSupplier : java.util.function.Supplier
		{
			internal ObjectSupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return (JsonElement)this.parser.parseObject();
			}
		}

		private sealed class ArraySupplier : java.util.function.Supplier
		{
			internal ArraySupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return (JsonElement)this.parser.parseArray();
			}
		}

		private sealed class StringSupplier : java.util.function.Supplier
		{
			internal StringSupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return (JsonElement)this.parser.parseString();
			}
		}

		private sealed class NumberSupplier : java.util.function.Supplier
		{
			internal NumberSupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return (JsonElement)this.parser.parseNumber();
			}
		}

		/// <summary>
		/// parseTrue already returns JsonElement, so unlike the first four suppliers no cast is
		/// applied here or in the two after it.
		/// </summary>
		private sealed class TrueSupplier : java.util.function.Supplier
		{
			internal TrueSupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return this.parser.parseTrue();
			}
		}

		private sealed class FalseSupplier : java.util.function.Supplier
		{
			internal FalseSupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return this.parser.parseFalse();
			}
		}

		private sealed class NullSupplier : java.util.function.Supplier
		{
			internal NullSupplier(JsonParser thisparser)
			{
				this.parser = thisparser;
			}

			private readonly JsonParser parser;
			public object get()
			{
				return this.parser.parseNull();
			}
		}

		/// <summary>
		/// The whole document as text; it is never modified, and every method reads from it through
		/// currentPosition.
		/// </summary>
		private string input;

		/// <summary>
		/// Index of the next unread character; it starts at 0 and only grows, and error messages
		/// report it as the failure position.
		/// </summary>
		private int currentPosition;

		/// <summary>
		/// Holds the suppliers in trial order; the order decides which parser gets the first chance
		/// at each value.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Ljava/util/function/Supplier<Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;>;" +
			"")]
		private com.intuit.cg.fs.fps.util.Container parsers;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			12, 102, 145, 98, 139, 152, byte.MaxValue, 8, 
			57, byte.MaxValue, 74, 75, 226, 61, 130, 159, 
			12
		})]
		private static string convertToString(java.io.InputStream inputStream)
		{
			// Collects every character of the stream before parsing, because the parser works only
			// on a complete string.
			java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
			try
			{
				java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.InputStreamReader(inputStream, java.nio.charset.StandardCharsets.UTF_8));
				try
				{
					int num;
					// Reads one char at a time until read() returns -1 at end of stream; the
					// reader is closed in the finally block even when reading fails.
					while ((num = ((java.io.Reader)bufferedReader).read()) != -1)
					{
						stringBuilder.append((char)num);
					}
				}
				finally
				{
					((java.io.Reader)bufferedReader).close();
				}
			}
			catch (java.io.IOException ex)
			{
				// An IOException is rethrown as JsonDocumentException carrying its message, so
				// callers deal with a single exception type.
				string str = string.Concat("Error processing input stream: ", java.lang.Throwable.instancehelper_getMessage((java.lang.Throwable)ex));
				throw new JsonDocumentException(str);
			}
			return stringBuilder.toString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 187, 104, 103, 103, byte.MaxValue, 84, 70, 
			131, 144
		})]
		public JsonParser(string input)
		{
			this.input = input;
			this.currentPosition = 0;
			// The suppliers capture this, so they can be built before the null check; they only
			// run later, during parse().
			this.parsers = com.intuit.cg.fs.fps.util.Containers.list(new java.util.function.Supplier[]
			{
				new JsonParser.ObjectSupplier(this),
				new JsonParser.ArraySupplier(this),
				new JsonParser.StringSupplier(this),
				new JsonParser.NumberSupplier(this),
				new JsonParser.TrueSupplier(this),
				new JsonParser.FalseSupplier(this),
				new JsonParser.NullSupplier(this)
			});
			// A null input is rejected at construction rather than failing later on the first
			// length() call.
			if (input == null)
			{
				throw new JsonDocumentException("Value expected; was null");
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			39, 135, 98, 159, 1, 108, 101, 130, 135
		})]
		private JsonElement parseValue()
		{
			// Leading whitespace is skipped here so that no individual parser has to allow for it.
			this.consumeWhitespace();
			JsonElement jsonElement = null;
			// Tries the parsers in order and stops at the first non-null result; if none match,
			// null is returned and the caller decides whether that is an error.
			java.util.Iterator enumerator = this.parsers.iterator();
			while (enumerator.hasNext())
			{
				java.util.function.Supplier supplier = (java.util.function.Supplier)enumerator.next();
				jsonElement = (JsonElement)supplier.get();
				if (jsonElement != null)
				{
					break;
				}
			}
			// Trailing whitespace is skipped too, so the caller's next consumeToken(',') or
			// closing bracket sees the delimiter directly; for example "[1 , 2]" works because the
			// space before the comma is consumed here.
			this.consumeWhitespace();
			return jsonElement;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 16, 159, 12, 144
		})]
		private bool consumeWhitespace()
		{
			// Only space, tab, newline and carriage return count, as tested by isWhitespace; the
			// loop stops at the end of input.
			while (this.currentPosition < java.lang.String.instancehelper_length(this.input) && JsonParser.isWhitespace(java.lang.String.instancehelper_charAt(this.input, this.currentPosition)))
			{
				this.currentPosition++;
			}
			// Always returns true; the callers shown ignore the result.
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 50, 66, 159, 8, 110, 130
		})]
		private bool consumeToken(char c)
		{
			int num = (int)c;
			// Checks the bounds first, so at end of input this returns false instead of reading
			// past the string.
			if (this.currentPosition < java.lang.String.instancehelper_length(this.input) && (int)java.lang.String.instancehelper_charAt(this.input, this.currentPosition) == num)
			{
				this.currentPosition++;
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			83, 103, 103, 131, 135, 159, 8, 103, 131, 159, 
			11, 138
		})]
		private JsonMember parseMember()
		{
			// Also consumes any whitespace before a closing brace, which is how "{ }" parses as an
			// empty object.
			this.consumeWhitespace();
			JsonString jsonString = this.parseString();
			if (jsonString != null)
			{
				this.consumeWhitespace();
				// The position in the message is computed before the call, i.e. where the colon
				// was expected.
				this.consumeRequiredToken(':', string.Concat("Expected colon after key at position: ", java.lang.Integer.toString(this.currentPosition)));
				// parseValue skips the whitespace between the colon and the value.
				JsonElement jsonElement = this.parseValue();
				if (jsonElement == null)
				{
					string str = string.Concat("Value expected after colon at position: ", java.lang.Integer.toString(this.currentPosition));
					throw new JsonDocumentException(str);
				}
				return new JsonMember(jsonString, jsonElement);
			}
			// Returning null with no key found lets parseObject treat it as an empty object or,
			// after a comma, as an error.
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 48, 130, 137, 159, 17
		})]
		private void consumeRequiredToken(char c, string errorMessage)
		{
			int num = (int)c;
			// Turns a failed optional match into an exception, appending the current position to
			// the caller's message.
			if (!this.consumeToken((char)num))
			{
				string str = string.Concat(errorMessage, ": current=", java.lang.Integer.toString(this.currentPosition));
				throw new JsonDocumentException(str);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 69, 138, 103, 109, 137
		})]
		private JsonString parseString()
		{
			// Returns null without moving the cursor when there is no opening quote, so the next
			// supplier can try the same position.
			if (this.consumeToken('"'))
			{
				// Stops at the first unescaped quote or at end of input; in the second case the
				// next line throws.
				string str = this.parseCharacters();
				this.consumeRequiredToken('"', "Expected right double quote at end of string");
				return new JsonString(str);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 80, 102, 147, 178, 135, 133, 239, 70, 104, 
			142, 98
		})]
		private string parseCharacters()
		{
			java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
			// Builds the decoded string, handing escapes to parseEscapedCharacter, which advances
			// the cursor itself.
			while (this.currentPosition < java.lang.String.instancehelper_length(this.input))
			{
				int num = (int)java.lang.String.instancehelper_charAt(this.input, this.currentPosition);
				// Character code 34 is the double quote that ends the string; it is left
				// unconsumed for parseString to match.
				if (34 == num)
				{
					break;
				}
				// Character code 92 is the backslash; the escape handler reads it together with
				// the characters that follow.
				if (92 == num)
				{
					stringBuilder.append(this.parseEscapedCharacter());
				}
				else
				{
					stringBuilder.append((char)num);
					this.currentPosition++;
				}
			}
			return stringBuilder.toString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 105, 152, 148, 130, 108, 108, 108, 108, 109, 
			106, 106, 106, 154, 103, 132, 176, 142, 130
		})]
		private char parseEscapedCharacter()
		{
			// The cursor is on the backslash, so at least one more character must exist; a
			// trailing lone backslash throws.
			if (this.currentPosition + 1 < java.lang.String.instancehelper_length(this.input))
			{
				int num = (int)java.lang.String.instancehelper_charAt(this.input, this.currentPosition + 1);
				// Number of characters consumed: 2 for a backslash plus one letter, set to 6 for a
				// unicode escape.
				int length = 2;
				int num2;
				if (34 == num)
				{
					num2 = num;
				}
				else if (92 == num)
				{
					num2 = num;
				}
				else if (47 == num)
				{
					num2 = num;
				}
				else if (98 == num)
				{
					num2 = 8;
				}
				else if (102 == num)
				{
					num2 = 12;
				}
				else if (110 == num)
				{
					num2 = 10;
				}
				else if (114 == num)
				{
					num2 = 13;
				}
				else if (116 == num)
				{
					num2 = 9;
				}
				else
				{
					// Anything other than the recognised escape letters, or a u without four
					// further characters, is rejected.
					if (117 != num || this.currentPosition + 5 >= java.lang.String.instancehelper_length(this.input))
					{
						throw new JsonDocumentException("Invalid escaped character");
					}
					num2 = (int)this.parseEscapedCodePoint();
					length = 6;
				}
				// The cursor is advanced only after the escape has been fully decoded.
				this.currentPosition += length;
				return (char)num2;
			}
			throw new JsonDocumentException("Invalid escaped character");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 136, 188, 152, 129
		})]
		private char parseEscapedCodePoint()
		{
			// Takes the four characters after the backslash and u; the caller has already checked
			// they exist.
			string text = java.lang.String.instancehelper_substring(this.input, this.currentPosition + 2, this.currentPosition + 6);
			try
			{
				// Parsed as base 16; a value that is not a number ends up in the exception below.
				return (char)java.lang.Integer.parseInt(text, 16);
			}
			catch (java.lang.NumberFormatException)
			{
			}
			throw new JsonDocumentException("Invalid unicode hex value");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 205, 138, 127, 19, 202, 130
		})]
		private bool parseFraction()
		{
			if (this.consumeToken('.'))
			{
				// A decimal point must be followed by at least one digit, so "1." throws while
				// "1.5" passes.
				if (!this.parseDigit())
				{
					string message = string.Concat("Expected digit after decimal point in number at position: ", java.lang.Integer.toString(this.currentPosition));
					throw new JsonDocumentException(message);
				}
				// Consumes any remaining digits after the first one.
				do
				{
				}
				while (this.parseDigit());
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 219, 148, 159, 13
		})]
		private bool parseExponent()
		{
			// Exponents are refused: an e or E right after the digits raises an error instead of
			// being read.
			if (this.consumeToken('E') || this.consumeToken('e'))
			{
				// The cursor has already passed the e, so one is subtracted to report where the e
				// itself is.
				string str = string.Concat("Exponential Notation not supported at position: ", java.lang.Integer.toString(this.currentPosition - 1));
				throw new JsonDocumentException(str);
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 172, 147, 114, 136, 110, 162
		})]
		private bool parseDigit1to9()
		{
			// Used for the first digit of a number that does not start with 0.
			if (this.currentPosition < java.lang.String.instancehelper_length(this.input) && JsonParser.isDigit1to9(java.lang.String.instancehelper_charAt(this.input, this.currentPosition)))
			{
				this.currentPosition++;
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 191, 147, 114, 138, 110, 162
		})]
		private bool parseDigit()
		{
			if (this.currentPosition < java.lang.String.instancehelper_length(this.input))
			{
				int num = (int)java.lang.String.instancehelper_charAt(this.input, this.currentPosition);
				// Accepts only 0 through 9 by character code.
				if (48 <= num && num <= 57)
				{
					this.currentPosition++;
					return true;
				}
			}
			return false;
		}

		public static bool isDigit1to9(char c)
		{
			int num = (int)c;
			// Strictly greater than the code of 0, so 0 is excluded.
			return 48 < num && num <= 57;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 243, 103, 148, 115, 130
		})]
		private JsonElement parseLiteral(JsonElement jsonElement)
		{
			// The literal text comes from the element's own ToString(), which is then matched at
			// the cursor.
			string text = jsonElement.ToString();
			// On a match the cursor moves past the literal's length; on a mismatch it stays put
			// and null is returned.
			if (java.lang.String.instancehelper_startsWith(this.input, text, this.currentPosition))
			{
				this.currentPosition += java.lang.String.instancehelper_length(text);
				return jsonElement;
			}
			return null;
		}

		public static bool isWhitespace(char c)
		{
			int num = (int)c;
			// Space, newline, carriage return and tab by character code.
			return 32 == num || 10 == num || 13 == num || 9 == num;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			56, 141, 134, 103, 131, 136, 138, 103, 131, 159, 
			11, 170, 127, 8, 137
		})]
		private JsonObject parseObject()
		{
			// Returns null without consuming anything when there is no opening brace.
			if (this.consumeToken('{'))
			{
				com.intuit.cg.fs.fps.util.Container container = com.intuit.cg.fs.fps.util.Containers.list();
				// A missing first member is allowed here, which gives the empty object.
				JsonMember jsonMember = this.parseMember();
				if (jsonMember != null)
				{
					// The container returned by add is kept as the current one.
					container = container.add(jsonMember);
					// After the first member every comma must be followed by another member, so
					// "{\"a\":1,}" throws.
					while (this.consumeToken(','))
					{
						jsonMember = this.parseMember();
						if (jsonMember == null)
						{
							string str = string.Concat("Expected member after comma in object at position: ", java.lang.Integer.toString(this.currentPosition));
							throw new JsonDocumentException(str);
						}
						container = container.add(jsonMember);
					}
				}
				// Whitespace before the brace has already been consumed by parseValue or
				// parseMember.
				this.consumeRequiredToken('}', string.Concat("Expected right brace to close object at position: ", java.lang.Integer.toString(this.currentPosition)));
				return new JsonObject(container);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			103, 141, 102, 103, 131, 136, 138, 103, 131, 202, 
			223, 11, 159, 8, 137
		})]
		private JsonArray parseArray()
		{
			// Handles arrays the same way as parseObject, but with values in place of members.
			if (this.consumeToken('['))
			{
				com.intuit.cg.fs.fps.util.Container container = com.intuit.cg.fs.fps.util.Containers.list();
				// A null here means an empty array such as "[ ]", since parseValue has already
				// skipped the inner whitespace.
				JsonElement jsonElement = this.parseValue();
				if (jsonElement != null)
				{
					container = container.add(jsonElement);
					// "[1,]" throws because the value after the comma is missing.
					while (this.consumeToken(','))
					{
						jsonElement = this.parseValue();
						if (jsonElement == null)
						{
							string str = string.Concat("Expected value after comma in array at position: ", java.lang.Integer.toString(this.currentPosition));
							throw new JsonDocumentException(str);
						}
						container = container.add(jsonElement);
					}
				}
				// Example: "[012]" fails here, because the number ends after 0 and the next
				// character is 1, not a comma or bracket.
				this.consumeRequiredToken(']', string.Concat("Expected right bracket to close array at positon: ", java.lang.Integer.toString(this.currentPosition)));
				return new JsonArray(container);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 149, 103, 105, 138, 103, 103, 154, 136, 202, 
			103, 103, 154
		})]
		private JsonNumber parseNumber()
		{
			// Saves the start so the number's exact source text, sign included, can be cut out at
			// the end.
			int num = this.currentPosition;
			// Optional minus sign.
			this.consumeToken('-');
			// A leading 0 takes no further integer digits, so "0.25" reads fully while "012" stops
			// after "0".
			if (this.consumeToken('0'))
			{
				this.parseFraction();
				this.parseExponent();
				string @string = java.lang.String.instancehelper_substring(this.input, num, this.currentPosition);
				return new JsonNumber(@string);
			}
			// Otherwise the first digit must be 1 to 9, followed by any number of digits; for
			// example "-42.5" gives the text "-42.5".
			if (this.parseDigit1to9())
			{
				do
				{
				}
				while (this.parseDigit());
				// The fraction is optional, and parseExponent throws if an exponent follows.
				this.parseFraction();
				this.parseExponent();
				string string2 = java.lang.String.instancehelper_substring(this.input, num, this.currentPosition);
				return new JsonNumber(string2);
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(342)]
		private JsonElement parseTrue()
		{
			// The three literal parsers differ only in the element they try to match.
			return this.parseLiteral(JsonBoolean.TRUE);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(347)]
		private JsonElement parseFalse()
		{
			return this.parseLiteral(JsonBoolean.FALSE);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(352)]
		private JsonElement parseNull()
		{
			return this.parseLiteral(JsonNull.INSTANCE);
		}

		/// <summary>
		/// Reads the entire stream into a string first, then delegates to the string constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 183, 110
		})]
		public JsonParser(java.io.InputStream @is) : this(JsonParser.convertToString(@is))
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			31, 103, 127, 14
		})]
		public virtual JsonElement parse()
		{
			// The cursor is not reset, so calling parse again continues from where the previous
			// call stopped.
			JsonElement jsonElement = this.parseValue();
			if (jsonElement == null)
			{
				string str = string.Concat("Value expected at position:", java.lang.Integer.toString(this.currentPosition));
				throw new JsonDocumentException(str);
			}
			return jsonElement;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(401)]
		public override string ToString()
		{
			// Shows the whole input followed by the cursor position.
			java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
			stringBuilder.append(this.input);
			stringBuilder.append(", current=");
			stringBuilder.append(this.currentPosition);
			return stringBuilder.toString();
		}

	}
}
