/*
 * Writes month content, the SLASH delimiter and year content onto a Field, using blocks from
 * Month4DigitYearBlockStrategy and joining them with MonthYearFormatterStrategy. The static
 * constructor registers the sole instance with FormatterFactory. The private constructor stops any
 * other instance being created.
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
							internal sealed class Month2SLASHYear4 : AbstractMonthType
							{
								private static readonly DelimiterBlock DELIMITER;

								private Month2SLASHYear4()
								{
								}

								/// <summary>
								/// Fresh strategy objects are made on each call, so no block state
								/// is carried between Fields; b itself is updated and returned.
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
								/// The order matters: DELIMITER must exist before the instance
								/// becomes reachable through FormatterFactory.
								/// </summary>
								static Month2SLASHYear4()
								{
									DELIMITER = new DelimiterBlock(Delimiter.SLASH.getValue());
									FormatterFactory.addFormatter(new Month2SLASHYear4());
								}
							}
						}
					}
				}
			}
		}
	}
}
