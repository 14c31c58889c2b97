/*
 * Provides the shared slicing for phone formatters. The value is split into groups of 3, 3 and 4
 * characters, and a caller-chosen Delimiter is put before each group. Subclasses differ only in
 * the three Delimiter values they pass to formatHelper. The formatted text is stored on the same
 * Field that is returned.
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
						namespace phone
						{
							internal abstract class AbstractPhoneType : AbstractFormatter
							{
								private const int PHONE_AREA_LENGTH = 3;

								private const int PHONE_PREFIX_LENGTH = 3;

								private const int PHONE_SUFFIX_LENGTH = 4;

								internal AbstractPhoneType()
								{
								}

								/// <summary>
								/// Requires at least 10 characters and throws InvalidInputException
								/// otherwise. Characters past the tenth are dropped, and characters
								/// are copied without checking they are digits. Example: 4155550123
								/// gives separator1, 415, separator2, 555, separator3, 0123, in
								/// that order. A 9-character value throws a message ending found
								/// only 9.
								/// </summary>
								internal virtual Field formatHelper(Field phoneNumber, Delimiter separator1, Delimiter separator2, Delimiter separator3)
								{
									StringBuilder stringBuilder = new StringBuilder();
									string value = phoneNumber.getValue();
									stringBuilder.append(separator1.getValue());
									// separator1 has already been appended at this point, but the
									// builder is simply discarded when this check throws.
									if (value.Length < PHONE_AREA_LENGTH + PHONE_PREFIX_LENGTH + PHONE_SUFFIX_LENGTH)
									{
										string message = invalidInputMessage(phoneNumber.getId(), "Expected 10 digits for phone number, found only " + value.Length);
										throw new InvalidInputException(message);
									}
									int start = 0;
									int end = PHONE_AREA_LENGTH;
									stringBuilder.append(value.Substring(start, end - start));
									start = end;
									end += PHONE_PREFIX_LENGTH;
									stringBuilder.append(separator2.getValue());
									stringBuilder.append(value.Substring(start, end - start));
									start = end;
									end += PHONE_SUFFIX_LENGTH;
									stringBuilder.append(separator3.getValue());
									stringBuilder.append(value.Substring(start, end - start));
									// Replace turns the SPACE delimiter's value into a literal
									// space anywhere in the output. The incoming Field is updated
									// and returned, not copied.
									phoneNumber.setFormattedValue(stringBuilder.toString().Replace(Delimiter.SPACE.getValue(), " "));
									return phoneNumber;
								}
							}
						}
					}
				}
			}
		}
	}
}
