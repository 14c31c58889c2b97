/*
 * Reads text beginning with "smtp:" or "SMTP:" and turns it into an email result. The rest of the
 * text is split on colons into an address, a subject and a body; any other text yields null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.google.zxing.client.result
{
	public sealed class SMTPResultParser : ResultParser
	{
		[LineNumberTable(27)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SMTPResultParser()
		{
		}

		[LineNumberTable(new byte[16]
		{
			159,
			173,
			103,
			122,
			130,
			104,
			98,
			98,
			105,
			101,
			107,
			106,
			105,
			101,
			107,
			170
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmailAddressParsedResult parse(Result result)
		{
			string rawText = ResultParser.getMassagedText(result);
			string text = rawText;
			// Only these two casings are accepted, so "Smtp:" yields null.
			if (!rawText.StartsWith("smtp:", StringComparison.Ordinal) && !text.StartsWith("SMTP:", StringComparison.Ordinal))
				return (EmailAddressParsedResult)null;
			// 5 is the prefix length, the same for both accepted casings.
			string emailAddress = text.Substring(5);
			string subject = (string)null;
			string body = (string)null;
			int firstColon = emailAddress.IndexOf(':');
			if (firstColon >= 0)
			{
				subject = emailAddress.Substring(firstColon + 1);
				emailAddress = emailAddress.Substring(0, firstColon);
				int secondColon = subject.IndexOf(':');
				if (secondColon >= 0)
				{
					body = subject.Substring(secondColon + 1);
					subject = subject.Substring(0, secondColon);
				}
			}
			// The single parsed address is passed as a one-element array.
			return new EmailAddressParsedResult(new string[1]
			{
		emailAddress
			}, (string[])null, (string[])null, subject, body);
		}

		[LineNumberTable(27)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public ParsedResult instancehelper_parse(Result r)
		{
			return (ParsedResult)this.parse(r);
		}
	}
}
