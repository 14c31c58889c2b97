/*
 * Defines a serializable FormatException subtype whose only added state is the message given to
 * its public constructor.
 */
using System;
using System.Runtime.Serialization;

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
						[Serializable]
						public class NoSuchFormatterException : FormatException
						{
							private const long serialVersionUID = 1L;

							public NoSuchFormatterException(string message)
								: base(message)
							{
							}

							/// <summary>
							/// The runtime calls this constructor to rebuild the exception from
							/// SerializationInfo during deserialization.
							/// </summary>
							protected NoSuchFormatterException(SerializationInfo info, StreamingContext context)
								: base(info, context)
							{
							}
						}
					}
				}
			}
		}
	}
}
