/*
 * Formats a phone Field with Delimiter.NONE before the first three characters and DASH before each
 * of the remaining two groups. A single private instance is registered with FormatterFactory.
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
							internal sealed class Phone3DASHPhone3DASHPhone4 : AbstractPhoneType
							{
								private Phone3DASHPhone3DASHPhone4()
								{
								}

								public override Field format(Field b)
								{
									// formatHelper throws InvalidInputException when the value has
									// fewer than 10 characters.
									return formatHelper(b, Delimiter.NONE, Delimiter.DASH, Delimiter.DASH);
								}

								static Phone3DASHPhone3DASHPhone4()
								{
									FormatterFactory.addFormatter(new Phone3DASHPhone3DASHPhone4());
								}
							}
						}
					}
				}
			}
		}
	}
}
