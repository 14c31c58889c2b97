namespace com.intuit.cg.fs.fps.testclient
{
	using PfmlFormat = com.intuit.cg.fs.fps.ml.printformat.PfmlFormat;

	/// <summary>
	/// Makes the sample value of a field for a test client, as the fill requirements ask:
	/// FILL_ALL gives the value the field's fill-all pattern stands for, sized to the field, TEMPLATE the field id, and UNIQUE the pattern
	/// with its digits replaced by a number that grows with each field and its letters by the
	/// field id, so every field gets a value of its own shape. With useFormatter the value then
	/// goes through the field's print format, when that has formatters.
	/// </summary>
	public class SampleValue : java.lang.Object
	{
		private readonly ValueFillRequirements requirements;
		private int fieldCount;

		public SampleValue(ValueFillRequirements requirements)
		{
			this.requirements = requirements != null ? requirements : ValueFillRequirements.DEFAULT;
		}

		public virtual string getFieldValue(string type, string id, object fieldInfo, object region, bool mayScale, PfmlFormat format, string fillAllPattern)
		{
			string value;
			ValueFillType valueType = requirements.getValueType();
			if (valueType == ValueFillType.TEMPLATE)
			{
				value = id;
			}
			else if (valueType == ValueFillType.UNIQUE)
			{
				value = unique(fillAllPattern != null ? fillAll(fillAllPattern, capacity(fieldInfo, region)) : id, id);
			}
			else
			{
				value = fillAll(fillAllPattern, capacity(fieldInfo, region));
			}
			if (requirements.isUseFormatter() && format != null && format.hasFormatters() && value != null)
			{
				value = format.formatOrWarnOnInputException(value, com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none());
			}
			return value;
		}

		/// <summary>
		/// How many characters the field holds: its maximum length, else as many default-font
		/// (10 point Courier, 6 points a character) characters as its region's lines hold, else 1.
		/// </summary>
		private static int capacity(object fieldInfo, object region)
		{
			com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion pdfRegion = region as com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion;
			java.util.Optional maxLength = pdfRegion != null ? pdfRegion.getMaxLen() : java.util.Optional.empty();
			com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoField field = fieldInfo as com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoField;
			if (!maxLength.isPresent() && field != null)
			{
				maxLength = field.getMaxLength();
			}
			if (maxLength.isPresent() && ((java.lang.Integer)maxLength.get()).intValue() > 0)
			{
				return ((java.lang.Integer)maxLength.get()).intValue();
			}
			return pdfRegion == null ? 1 : System.Math.Max(1, (int)(pdfRegion.getWidth() / 6f) * pdfRegion.getLineCountOrDefault());
		}

		/// <summary>
		/// The value a fill-all pattern stands for: its characters as they are, a parenthesised
		/// group followed by {n} n times, and a group followed by * as often as the field still
		/// has room for (at least once); e.g. "9999(9){3}" gives "9999999" and "(X)*" in a
		/// 5-character field "XXXXX".
		/// </summary>
		public static string fillAll(string pattern, int capacity)
		{
			if (pattern == null)
			{
				return null;
			}
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			for (int i = 0; i < pattern.Length; i++)
			{
				int close = pattern[i] == '(' ? pattern.IndexOf(')', i) : -1;
				if (close < 0)
				{
					result.Append(pattern[i]);
					continue;
				}
				string group = pattern.Substring(i + 1, close - i - 1);
				int next = close + 1;
				int count = 1;
				if (next < pattern.Length && pattern[next] == '*')
				{
					count = System.Math.Max(1, (capacity - result.Length) / System.Math.Max(1, group.Length));
					next++;
				}
				else if (next < pattern.Length && pattern[next] == '{' && pattern.IndexOf('}', next) > next)
				{
					int end = pattern.IndexOf('}', next);
					count = int.Parse(pattern.Substring(next + 1, end - next - 1), System.Globalization.CultureInfo.InvariantCulture);
					next = end + 1;
				}
				for (int n = 0; n < count; n++)
				{
					result.Append(group);
				}
				i = next - 1;
			}
			return result.ToString();
		}

		private string unique(string pattern, string id)
		{
			string number = java.lang.Integer.toString(++fieldCount);
			string letters = id != null && id.Length > 0 ? id.ToUpperInvariant() : "X";
			System.Text.StringBuilder result = new System.Text.StringBuilder(pattern.Length);
			int digit = 0;
			int letter = 0;
			foreach (char c in pattern)
			{
				if (char.IsDigit(c))
				{
					result.Append(number[digit++ % number.Length]);
				}
				else if (char.IsLetter(c))
				{
					char l = letters[letter++ % letters.Length];
					result.Append(char.IsLetter(l) ? l : 'X');
				}
				else
				{
					result.Append(c);
				}
			}
			return result.ToString();
		}
	}
}
