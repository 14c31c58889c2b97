/*
 * Joins month content, the SPACE delimiter and year content from Month4DigitYearBlockStrategy
 * blocks, then stores the text on the Field. The delimiter's value becomes an actual space through
 * the Replace in MonthYearFormatterStrategy. Registration with FormatterFactory happens once, in
 * the static constructor.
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
							internal sealed class Month2SPACEYear4 : AbstractMonthType
							{
								private static readonly DelimiterBlock DELIMITER;

								private Month2SPACEYear4()
								{
								}

								/// <summary>
								/// Each call builds its own strategies from b and sets the joined
								/// text on b, so the caller's Field is modified in place and
								/// returned.
								/// </summary>
								public override Field format(Field b)
								{
									Month4DigitYearBlockStrategy month4DigitYearBlockStrategy = new Month4DigitYearBlockStrategy();
									month4DigitYearBlockStrategy.create(b, this);
									MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
									b.setFormattedValue(monthYearFormatterStrategy.format(month4DigitYearBlockStrategy, DELIMITER));
									return b;
								}

								/// <summary>
								/// DELIMITER is set first so that the instance handed to the
								/// factory is fully initialized.
								/// </summary>
								static Month2SPACEYear4()
								{
									DELIMITER = new DelimiterBlock(Delimiter.SPACE.getValue());
									FormatterFactory.addFormatter(new Month2SPACEYear4());
								}
							}
						}
					}
				}
			}
		}
	}
}
