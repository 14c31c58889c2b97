/*
 * Formats a Field as month content, the SPACE delimiter and year content, with blocks from
 * Month2DigitYearBlockStrategy. The SPACE delimiter's value is turned into a literal space by the
 * Replace in MonthYearFormatterStrategy. One private instance is registered with FormatterFactory
 * when the type initializes.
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
							internal sealed class Month2SPACEYear2 : AbstractMonthType
							{
								private static readonly DelimiterBlock DELIMITER;

								private Month2SPACEYear2()
								{
								}

								/// <summary>
								/// Builds the blocks from b and joins them. b is the same object
								/// returned, now carrying the formatted value.
								/// </summary>
								public override Field format(Field b)
								{
									Month2DigitYearBlockStrategy month2DigitYearBlockStrategy = new Month2DigitYearBlockStrategy();
									month2DigitYearBlockStrategy.create(b, this);
									MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
									b.setFormattedValue(monthYearFormatterStrategy.format(month2DigitYearBlockStrategy, DELIMITER));
									return b;
								}

								/// <summary>
								/// Sets the delimiter before registering, so a factory lookup can
								/// never reach a formatter lacking it.
								/// </summary>
								static Month2SPACEYear2()
								{
									DELIMITER = new DelimiterBlock(Delimiter.SPACE.getValue());
									FormatterFactory.addFormatter(new Month2SPACEYear2());
								}
							}
						}
					}
				}
			}
		}
	}
}
