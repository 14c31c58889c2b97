/*
 * Formats a phone Field with Delimiter.NONE in all three positions, around groups of 3, 3 and 4
 * characters. The static constructor registers the only instance.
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
							internal sealed class Phone3Phone3Phone4 : AbstractPhoneType
							{
								private Phone3Phone3Phone4()
								{
								}

								public override Field format(Field b)
								{
									// Characters after the tenth are dropped by formatHelper, so
									// an 11-character value keeps only its first ten.
									return formatHelper(b, Delimiter.NONE, Delimiter.NONE, Delimiter.NONE);
								}

								static Phone3Phone3Phone4()
								{
									FormatterFactory.addFormatter(new Phone3Phone3Phone4());
								}
							}
						}
					}
				}
			}
		}
	}
}
