/*
 * Formats a phone Field with LPAREN before the area group, RPAREN_SPACE before the middle three
 * characters and DASH before the final four. It registers itself with FormatterFactory when the
 * type initializes.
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
							internal sealed class LPARENPhone3RPARENSPACEPhone3DASHPhone4 : AbstractPhoneType
							{
								private LPARENPhone3RPARENSPACEPhone3DASHPhone4()
								{
								}

								public override Field format(Field b)
								{
									// Any SPACE delimiter value in the output is later replaced
									// with a literal space by formatHelper.
									return formatHelper(b, Delimiter.LPAREN, Delimiter.RPAREN_SPACE, Delimiter.DASH);
								}

								static LPARENPhone3RPARENSPACEPhone3DASHPhone4()
								{
									FormatterFactory.addFormatter(new LPARENPhone3RPARENSPACEPhone3DASHPhone4());
								}
							}
						}
					}
				}
			}
		}
	}
}
