/*
 * Formats a phone Field with LPAREN before the first three characters, RPAREN before the next
 * three and DASH before the last four. The static constructor registers the sole instance.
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
							internal sealed class LPARENPhone3RPARENPhone3DASHPhone4 : AbstractPhoneType
							{
								private LPARENPhone3RPARENPhone3DASHPhone4()
								{
								}

								/// <summary>
								/// formatHelper does the length check and slicing, and throws
								/// InvalidInputException for values shorter than 10 characters.
								/// </summary>
								public override Field format(Field b)
								{
									return formatHelper(b, Delimiter.LPAREN, Delimiter.RPAREN, Delimiter.DASH);
								}

								static LPARENPhone3RPARENPhone3DASHPhone4()
								{
									FormatterFactory.addFormatter(new LPARENPhone3RPARENPhone3DASHPhone4());
								}
							}
						}
					}
				}
			}
		}
	}
}
