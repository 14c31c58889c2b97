/*
 * Recognizes bookmark text starting with "MEBKM:" and turns it into a URI result with an optional
 * title, using the DoCoMo field helpers from the base class. Text without that prefix, without a
 * URL field, or whose URL fails the basic URI check yields null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.google.zxing.client.result
{
	public sealed class BookmarkDoCoMoResultParser : AbstractDoCoMoResultParser
	{
		[LineNumberTable(24)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BookmarkDoCoMoResultParser()
		{
		}

		[LineNumberTable(new byte[10]
		{
			159,
			170,
			103,
			109,
			130,
			109,
			109,
			99,
			130,
			100
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public URIParsedResult parse(Result result)
		{
			string rawText;
			// The ordinal comparison is case-sensitive, so "mebkm:" is rejected.
			if (!(rawText = result.getText()).StartsWith("MEBKM:", StringComparison.Ordinal))
				return (URIParsedResult)null;
			string title = AbstractDoCoMoResultParser.matchSingleDoCoMoPrefixedField("TITLE:", rawText, true);
			string[] rawUri;
			if ((rawUri = AbstractDoCoMoResultParser.matchDoCoMoPrefixedField("URL:", rawText, true)) == null)
				return (URIParsedResult)null;
			// Only the first matched URL field is used when several are present.
			string uri = rawUri[0];
			return URIResultParser.isBasicallyValidURI(uri) ? new URIParsedResult(uri, title) : (URIParsedResult)null;
		}

		[LineNumberTable(24)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public ParsedResult instancehelper_parse(Result r)
		{
			// Returns the same result as parse, typed as the general ParsedResult.
			return (ParsedResult)this.parse(r);
		}
	}
}
