/*
 * Produces month content, the SLASH delimiter and year content from blocks built by
 * Month2DigitYearBlockStrategy, and stores the text on the Field. The only instance is created
 * privately and handed to FormatterFactory when the static constructor runs, before the type's
 * first use.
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
							internal sealed class Month2SLASHYear2 : AbstractMonthType
							{
								private static readonly DelimiterBlock DELIMITER;

								private Month2SLASHYear2()
								{
								}

								/// <summary>
								/// The Field is changed in place: create fills the block strategy
								/// from b, and setFormattedValue stores the joined text on b before
								/// it is returned.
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
								/// Assigns the delimiter first so the registered formatter never
								/// runs with DELIMITER still unset.
								/// </summary>
								static Month2SLASHYear2()
								{
									DELIMITER = new DelimiterBlock(Delimiter.SLASH.getValue());
									FormatterFactory.addFormatter(new Month2SLASHYear2());
								}
							}
						}
					}
				}
			}
		}
	}
}
