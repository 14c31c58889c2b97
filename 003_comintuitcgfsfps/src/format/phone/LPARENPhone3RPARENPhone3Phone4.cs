/*
 * Formats a phone Field with LPAREN before the first group, RPAREN before the second and
 * Delimiter.NONE before the last four characters. It is registered once with FormatterFactory.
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
						namespace phone
						{
							internal sealed class LPARENPhone3RPARENPhone3Phone4 : AbstractPhoneType
							{
								private LPARENPhone3RPARENPhone3Phone4()
								{
								}

								/// <summary>
								/// All validation and slicing happen in formatHelper; b is modified
								/// in place and returned.
								/// </summary>
								public override Field format(Field b)
								{
									return formatHelper(b, Delimiter.LPAREN, Delimiter.RPAREN, Delimiter.NONE);
								}

								static LPARENPhone3RPARENPhone3Phone4()
								{
									FormatterFactory.addFormatter(new LPARENPhone3RPARENPhone3Phone4());
								}
							}
						}
					}
				}
			}
		}
	}
}
