/*
 * Joins month content and year content from Month4DigitYearBlockStrategy blocks with no delimiter
 * between them, and stores the text on the Field. The static constructor creates the only instance
 * and registers it with FormatterFactory.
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
							internal sealed class Month2Year4 : AbstractMonthType
							{
								private Month2Year4()
								{
								}

								public override Field format(Field b)
								{
									Month4DigitYearBlockStrategy month4DigitYearBlockStrategy = new Month4DigitYearBlockStrategy();
									month4DigitYearBlockStrategy.create(b, this);
									MonthYearFormatterStrategy monthYearFormatterStrategy = new MonthYearFormatterStrategy();
									// With a null delimiter only the month and year contents are
									// concatenated; b is updated and returned.
									b.setFormattedValue(monthYearFormatterStrategy.format(month4DigitYearBlockStrategy, null));
									return b;
								}

								static Month2Year4()
								{
									FormatterFactory.addFormatter(new Month2Year4());
								}
							}
						}
					}
				}
			}
		}
	}
}
