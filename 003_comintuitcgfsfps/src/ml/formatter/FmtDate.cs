using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;date&gt; element: the date the output is made (the input context's UTC time), in
	/// the pattern given (MM/dd/yyyy by default). Pattern letters: yyyy and yy for the year, MM and
	/// M for the month, dd and d for the day, HH and H for the hour, mm for minutes, ss for
	/// seconds; text in single quotes and other characters are copied.
	/// </summary>
	public sealed class FmtDate : FmtBase
	{
		public const string TAG = "date";

		public const string ATTR_PATTERN = "pattern";

		public const string DEFAULT_PATTERN = "MM/dd/yyyy";

		private string pattern;

		private FmtDate() : base(TAG)
		{
			pattern = DEFAULT_PATTERN;
		}

		public static Builder builder()
		{
			return new Builder(new FmtDate());
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtResult.of(formatDateTime(inCtx.getUtcDateTime(), pattern));
		}

		public override bool accept(FmtVisitor visitor)
		{
			return visitor.enter(this) && visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttributeIfNotDefault(ATTR_PATTERN, pattern, DEFAULT_PATTERN);
		}

		internal static string formatDateTime(java.time.LocalDateTime time, string pattern)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			int i = 0;
			while (i < pattern.Length)
			{
				char letter = pattern[i];
				int run = 1;
				while (i + run < pattern.Length && pattern[i + run] == letter)
				{
					run++;
				}
				if (letter == '\'')
				{
					int close = pattern.IndexOf('\'', i + 1);
					close = close < 0 ? pattern.Length : close;
					text.Append(pattern, i + 1, close - i - 1);
					i = close + 1;
					continue;
				}
				switch (letter)
				{
					case 'y': text.Append(run == 2 ? (time.getYear() % 100).ToString("00") : time.getYear().ToString("0000")); break;
					case 'M': text.Append(time.getMonthValue().ToString(run >= 2 ? "00" : "0")); break;
					case 'd': text.Append(time.getDayOfMonth().ToString(run >= 2 ? "00" : "0")); break;
					case 'H': text.Append(time.getHour().ToString(run >= 2 ? "00" : "0")); break;
					case 'm': text.Append(time.getMinute().ToString(run >= 2 ? "00" : "0")); break;
					case 's': text.Append(time.getSecond().ToString(run >= 2 ? "00" : "0")); break;
					default: text.Append(letter, run); break;
				}
				i += run;
			}
			return text.ToString();
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtDate product) : base(product)
			{
			}

			public Builder pattern(string value)
			{
				return (Builder)with(new Assign(product => ((FmtDate)product).pattern = value == null ? DEFAULT_PATTERN : value));
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				pattern(atts.getValue(ATTR_PATTERN));
				return this;
			}
		}
	}
}
