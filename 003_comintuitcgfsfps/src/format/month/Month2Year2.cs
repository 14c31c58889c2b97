/*
 * Formats a Field as month content followed directly by year content, with blocks from
 * Month2DigitYearBlockStrategy and no delimiter. A single private instance is registered with
 * FormatterFactory by the static constructor.
 */
namespace com
{
	namespace intuit
	{
		namespace cg
		{
			namespace fs
			{
				namespace fps
				{
					namespace format
					{
						namespace month
						{
							internal sealed class Month2Year2 : AbstractMonthType
							{
								private Month2Year2()
								{
								}

								public override Field format(Field b)
								{
									Month2DigitYearBlockStrategy month2DigitYearBlockStrategy = new Month2DigitYearBlockStrategy();
									month2DigitYearBlockStrategy.create(b, this);
									MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
									// Passing null makes MonthYearFormatterStrategy skip the
									// delimiter, so for example month content 07 and year content
									// 24 join as 0724.
									b.setFormattedValue(monthYearFormatterStrategy.format(month2DigitYearBlockStrategy, null));
									return b;
								}

								static Month2Year2()
								{
									FormatterFactory.addFormatter(new Month2Year2());
								}
							}
						}
					}
				}
			}
		}
	}
}
