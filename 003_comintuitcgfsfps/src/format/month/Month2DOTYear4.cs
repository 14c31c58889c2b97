/*
 * Formats a Field as its month block, the DOT delimiter, then the year block built by
 * Month4DigitYearBlockStrategy. The result is written back onto the Field. A single instance is
 * registered with FormatterFactory by the static constructor, and the private constructor keeps
 * that the only instance.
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
							internal sealed class Month2DOTYear4 : AbstractMonthType
							{
								private static readonly DelimiterBlock DELIMITER;

								private Month2DOTYear4()
								{
								}

								/// <summary>
								/// Builds month and year blocks from b, joins them around
								/// DELIMITER, and sets the result on b, which is the same object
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
								/// DELIMITER is assigned before registration, so the instance
								/// cannot be reached through the factory while its delimiter is
								/// unset.
								/// </summary>
								static Month2DOTYear4()
								{
									DELIMITER = new DelimiterBlock(Delimiter.DOT.getValue());
									FormatterFactory.addFormatter(new Month2DOTYear4());
								}
							}
						}
					}
				}
			}
		}
	}
}
