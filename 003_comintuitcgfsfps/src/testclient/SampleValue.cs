namespace com.intuit.cg.fs.fps.testclient
{
	using PfmlFormat = com.intuit.cg.fs.fps.ml.printformat.PfmlFormat;

	/// <summary>
	/// Makes the sample value of a field for a test client, as the fill requirements ask:
	/// FILL_ALL gives the field's fill-all pattern, TEMPLATE the field id, and UNIQUE the pattern
	/// with its digits replaced by a number that grows with each field and its letters by the
	/// field id, so every field gets a value of its own shape. With useFormatter the value then
	/// goes through the field's print format.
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
				value = unique(fillAllPattern != null ? fillAllPattern : id, id);
			}
			else
			{
				value = fillAllPattern;
			}
			if (requirements.isUseFormatter() && format != null && value != null)
			{
				value = format.formatOrWarnOnInputException(value, com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none());
			}
			return value;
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
