/*
 * Parses a scanned bookmark code that starts with MEBKM: and carries TITLE: and URL: fields,
 * producing a URI result with its title.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.google.zxing.client.result
{
	public sealed class BookmarkDoCoMoResultParser : AbstractDoCoMoResultParser
	{
		[LineNumberTable(24)]
		public BookmarkDoCoMoResultParser()
		{
		}

		/// <summary>
		/// Returns null when the text lacks the MEBKM: prefix, has no URL field, or its first URL
		/// fails the basic URI check; any further URL values are ignored.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			170,
			103,
			112,
			130,
			109,
			109,
			102,
			130,
			100
		})]
		public URIParsedResult parse(Result result)
		{
			string text = result.getText();
			if (!java.lang.String.instancehelper_startsWith(text, "MEBKM:"))
			{
				return null;
			}
			string title = AbstractDoCoMoResultParser.matchSingleDoCoMoPrefixedField("TITLE:", text, true);
			string[] urls = AbstractDoCoMoResultParser.matchDoCoMoPrefixedField("URL:", text, true);
			if (urls == null)
			{
				return null;
			}
			string uri = urls[0];
			return (!URIResultParser.isBasicallyValidURI(uri)) ? null : new URIParsedResult(uri, title);
		}

		/// <summary>
		/// Exposes parse under the general ParsedResult return type by delegating to it.
		/// </summary>
		[NameSig("parse", "(Lcom.google.zxing.Result;)Lcom.google.zxing.client.result.ParsedResult;")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(24)]
		public ParsedResult parseBridge(Result result)
		{
			return this.parse(result);
		}
	}
}
