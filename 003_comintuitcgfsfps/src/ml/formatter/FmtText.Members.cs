using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;text&gt; formatter (the class body; its Builder is in
	/// com.intuit.cg.fs.fps.ml.formatter.FmtText.cs). The characters from start to end of the
	/// input (1-based; negative counts from the end, -1 being the last) go through the operation.
	/// The select and substitute attributes hold ';'-separated lists: the texts to look for and
	/// what replaces each.
	/// </summary>
	public sealed partial class FmtText : FmtTextOperation.Formatters
	{
		public const string TAG = "text";

		public const string ATTR_START = "start";

		public const string ATTR_END = "end";

		public const string ATTR_SUBSTITUTE = "substitute";

		private const string LIST_SEPARATOR = ";";

		internal int start;

		internal int end;

		internal string substitute;

		public static readonly FmtText INPUT = builder().build();

		public static readonly FmtText IDENTITY = INPUT;

		public static readonly FmtText UPPERCASE = builder().operation(FmtTextOperation.UPPERCASE).build();

		public static readonly FmtText EMPTY = literal("");

		public static readonly FmtText SPACE = literal(" ");

		public static readonly FmtText DASH = literal("-");

		public static readonly FmtText SLASH = literal("/");

		public static readonly FmtText DOT = literal(".");

		public static readonly FmtText COMMA = literal(",");

		public static readonly FmtText LPAREN = literal("(");

		public static readonly FmtText RPAREN = literal(")");

		/// <summary>
		/// The presets under the names the report headers and see-also blocks use: iyv is the
		/// empty text, izc the space.
		/// </summary>
		public static FmtText iyv => EMPTY;

		public static FmtText izc => SPACE;

		private FmtText() : base(TAG, FmtTextOperation.NONE)
		{
			start = 1;
			end = -1;
		}

		public static Builder builder()
		{
			return new Builder(new FmtText());
		}

		/// <summary>
		/// Always gives value, whatever the input.
		/// </summary>
		public static FmtText literal(string value)
		{
			return builder().operation(FmtTextOperation.LITERAL).select(value).build();
		}

		/// <summary>
		/// The characters from start to end of the input: extract(1, 2) of "20231231" is "20".
		/// </summary>
		public static FmtText extract(int start, int end)
		{
			return builder().start(start).end(end).build();
		}

		/// <summary>
		/// The input with every match of the pattern removed: stripAll("-") of "12-345" is "12345".
		/// </summary>
		public static FmtText stripAll(string pattern)
		{
			return builder().operation(FmtTextOperation.REMOVE).select(pattern).build();
		}

		/// <summary>
		/// The input after the first occurrence of value: after(".") of "12.50" is "50", and blank
		/// when value does not occur.
		/// </summary>
		public static FmtText after(string value)
		{
			return builder().operation(FmtTextOperation.AFTER).select(value).build();
		}

		/// <summary>
		/// Child formatters, if any, run first in this element's context; the characters from
		/// start to end of their text (or of the input) then go through the operation.
		/// </summary>
		public FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx)
		{
			if (!hasFormatters())
			{
				return perform(input, inCtx, outCtx);
			}
			// A blank or failed result of the children passes through untouched.
			return formatRaw(input, applyContext(inCtx), outCtx).flatMapAsText(new PerformFunction(this, inCtx, outCtx));
		}

		private FmtResult perform(string text, InputContext inCtx, OutputContext outCtx)
		{
			return getOperation().getPerformFormatter(this).format(extractRange(text), inCtx, outCtx);
		}

		private sealed class PerformFunction : java.util.function.Function
		{
			private readonly FmtText owner;
			private readonly InputContext inCtx;
			private readonly OutputContext outCtx;

			internal PerformFunction(FmtText owner, InputContext inCtx, OutputContext outCtx)
			{
				this.owner = owner;
				this.inCtx = inCtx;
				this.outCtx = outCtx;
			}

			public object apply(object text)
			{
				return owner.perform((string)text, inCtx, outCtx);
			}
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return evaluate(input, inCtx, outCtx);
		}

		public FmtResult format2(string input, InputContext inCtx, OutputContext outCtx)
		{
			return format(input, inCtx, outCtx);
		}

		public override bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			if (!visitChildElements(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		/// <summary>
		/// Positions outside the text are clipped, so extract(6, 9) of a 5-character ZIP is blank.
		/// </summary>
		private string extractRange(string text)
		{
			if (text == null)
			{
				return null;
			}
			int length = text.Length;
			int first = start > 0 ? start - 1 : length + start;
			int last = end > 0 ? end : length + end + 1;
			first = System.Math.Max(0, first);
			last = System.Math.Min(length, last);
			return first >= last ? "" : text.Substring(first, last - first);
		}

		private static string[] split(string list)
		{
			return list == null ? new string[0] : java.lang.String.instancehelper_split(list, LIST_SEPARATOR, -1);
		}

		private string substituteAt(int index)
		{
			string[] substitutes = split(substitute);
			if (substitutes.Length == 0)
			{
				return "";
			}
			return substitutes[System.Math.Min(index, substitutes.Length - 1)];
		}

		public FmtResult performInput(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtTextResult.of(input);
		}

		public FmtResult performLiteral(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtTextResult.of(select);
		}

		/// <summary>
		/// Input equal to the n-th select option gives the n-th substitute; other input passes
		/// through.
		/// </summary>
		public FmtResult performEq(string input, InputContext inCtx, OutputContext outCtx)
		{
			string[] options = split(select);
			for (int i = 0; i < options.Length; i++)
			{
				if (options[i].Equals(input == null ? "" : input))
				{
					return FmtTextResult.of(substituteAt(i));
				}
			}
			return FmtTextResult.of(input);
		}

		/// <summary>
		/// Every occurrence of the n-th select option is replaced by the n-th substitute.
		/// </summary>
		public FmtResult performReplace(string input, InputContext inCtx, OutputContext outCtx)
		{
			if (input == null)
			{
				return FmtTextResult.of(input);
			}
			string text = input;
			string[] options = split(select);
			for (int i = 0; i < options.Length; i++)
			{
				if (options[i].Length > 0)
				{
					text = text.Replace(options[i], substituteAt(i));
				}
			}
			return FmtTextResult.of(text);
		}

		/// <summary>
		/// Every match of the select pattern is replaced by the substitute: select "." with
		/// substitute "*" masks "1234" as "****".
		/// </summary>
		public FmtResult performReplaceAll(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtTextResult.of(input == null ? null : java.lang.String.instancehelper_replaceAll(input, select, substitute == null ? "" : substitute));
		}

		public FmtResult performRemove(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtTextResult.of(input == null ? null : java.lang.String.instancehelper_replaceAll(input, select, ""));
		}

		/// <summary>
		/// Pads non-blank input on the left with zeros to the length in select (the end position
		/// when select is absent): "7" with length 3 gives "007". Longer input is left as it is.
		/// </summary>
		public FmtResult performZeroPad(string input, InputContext inCtx, OutputContext outCtx)
		{
			if (input == null || input.Length == 0)
			{
				return FmtTextResult.of(input);
			}
			int width = hasSelection() ? java.lang.Integer.parseInt(select) : end;
			return FmtTextResult.of(input.Length >= width ? input : input.PadLeft(width, '0'));
		}

		/// <summary>
		/// Cuts the input to at most the number of characters in select.
		/// </summary>
		public FmtResult performMaxLength(string input, InputContext inCtx, OutputContext outCtx)
		{
			int maximum = java.lang.Integer.parseInt(select);
			return FmtTextResult.of(input == null || input.Length <= maximum ? input : input.Substring(0, maximum));
		}

		public FmtResult performUppercase(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtTextResult.of(input == null ? null : java.lang.String.instancehelper_toUpperCase(input));
		}

		public FmtResult performAfter(string input, InputContext inCtx, OutputContext outCtx)
		{
			int index = input == null ? -1 : input.IndexOf(select, System.StringComparison.Ordinal);
			return FmtTextResult.of(index < 0 ? "" : input.Substring(index + select.Length));
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttributeIfNotDefault(ATTR_START, java.lang.Integer.toString(start), "1");
			attributes.addAttributeIfNotDefault(ATTR_END, java.lang.Integer.toString(end), "-1");
			attributes.addAttribute(ATTR_SUBSTITUTE, substitute);
		}
	}
}
