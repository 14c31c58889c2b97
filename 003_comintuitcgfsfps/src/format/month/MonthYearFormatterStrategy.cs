/*
 * Every month formatter shown ends with this step: month content, an optional delimiter, then year
 * content, joined into one string.
 */
using java.lang;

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
							internal sealed class MonthYearFormatterStrategy : Object, MonthFormatterStrategy
							{
								internal MonthYearFormatterStrategy()
								{
								}

								public string format(MonthBlockStrategy formatterBlocks, DelimiterBlock delimiterBlock)
								{
									StringBuilder stringBuilder = new StringBuilder().append(formatterBlocks.getMonth().getContent());
									if (delimiterBlock != null)
									{
										stringBuilder.append(delimiterBlock.toString());
									}
									// The Replace runs over the whole joined text, so the SPACE
									// delimiter's value becomes a literal space even where it
									// appears inside month or year content.
									return stringBuilder.append(formatterBlocks.getYear().getContent()).toString().Replace(Delimiter.SPACE.getValue(), " ");
								}
							}
						}
					}
				}
			}
		}
	}
}
