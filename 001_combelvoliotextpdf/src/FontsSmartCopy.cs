/*
 * Copies pages from existing PDFs into a new document, reusing one copy for streams with identical
 * content and replacing font objects whose base font name matches a supplied BaseFont with one
 * shared font object per name. copyIndirect turns each stream into a ByteStore key, built from a
 * serialization of its dictionary and an MD5 of its raw bytes, and returns the reference of an
 * earlier equal stream when there is one. copyDictionary sends each /Font resource dictionary
 * through copyPageFontDictionary, which uses replaceFont to merge each matching font's character
 * range into a FontEntry that holds a reserved reference. When shared objects are added to the
 * body, every FontEntry is written, so fonts must be registered through the constructor or
 * addFonts before pages that use them are copied.
 */
using com.belvolio.text;

using IKVM.Attributes;

using java.io;
using java.lang;
using java.security;
using java.util;

namespace com.belvolio.text.pdf
{
	[SourceFile(null)]
	public class FontsSmartCopy : PdfSmartCopy
	{
		[SourceFile(null)]
		[InnerClass(null, Modifiers.Public)]
		public class ByteStore : java.lang.Object
		{
			/// <summary>
			/// Enclosing copy, used only for its shared MD5 digest, which is reset before each use.
			/// </summary>
			internal FontsSmartCopy outer;
			
			/// <summary>
			/// Serialized form of the stream, compared byte for byte in equals.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private byte[] b;

			/// <summary>
			/// Zero means not yet computed, so a hash that works out to 0 is recomputed on every
			/// call.
			/// </summary>
			private int hash;

			private const int HASH_MASK = 255;

			private const int HASH_MULTIPLIER = 31;
			
			/// <summary>
			/// Nesting depth limit; objects deeper than this add nothing to the key, so streams
			/// that differ only below it compare equal.
			/// </summary>
			private const int MAX_LEVELS = 10;
			
			[Throws(new string[] { "java.io.IOException" })]
			internal ByteStore(FontsSmartCopy outer, PRStream str)
			{
				this.outer = outer;
				ByteBuffer bb = new ByteBuffer();
				this.serObject(str, MAX_LEVELS, bb);
				this.b = bb.toByteArray();
			}
			
			[Throws(new string[] { "java.io.IOException" })]
			private void serDic(PdfDictionary dic, int level, ByteBuffer bb)
			{
				// The marker is written even at depth 0, so an empty or cut-off dictionary still
				// leaves a trace in the key.
				bb.append("$D");
				if (level <= 0)
					return;
				object[] keys = dic.getKeys().toArray();
				// Sorting the keys makes the bytes independent of dictionary key order, so equal
				// dictionaries built in different orders give equal keys.
				Arrays.sort(keys);
				int i = 0;
				while (true)
				{
					if (i >= keys.Length)
						break;
					this.serObject((PdfObject)keys[i], level, bb);
					this.serObject(dic.get((PdfName)keys[i]), level, bb);
					i++;
				}
			}

			[Throws(new string[] { "java.io.IOException" })]
			private void serArray(PdfArray array, int level, ByteBuffer bb)
			{
				bb.append("$A");
				if (level <= 0)
					return;
				int i = 0;
				while (true)
				{
					if (i >= array.size())
						break;
					this.serObject(array.getPdfObject(i), level, bb);
					i++;
				}
			}
			
			[Throws(new string[] { "java.io.IOException" })]
			private void serObject(PdfObject obj, int level, ByteBuffer bb)
			{
				if (level <= 0)
					return;
				if (obj == null)
				{
					bb.append("$Lnull");
					return;
				}
				// Indirect references are resolved first, so the key reflects the referenced
				// content rather than object numbers.
				obj = PdfReader.getPdfObject(obj);
				if (obj.isStream())
				{
					bb.append("$B");
					// The stream dictionary is serialized one level down, then the raw content is
					// added only as a 16-byte MD5 digest, which keeps keys short for large
					// streams.
					this.serDic((PdfDictionary)obj, level - 1, bb);
					if (level > 0)
					{
						this.outer.md5.reset();
						bb.append(this.outer.md5.digest(PdfReader.getStreamBytesRaw((PRStream)obj)));
					}
				}
				else if (obj.isDictionary())
				{
					this.serDic((PdfDictionary)obj, level - 1, bb);
				}
				else if (obj.isArray())
				{
					this.serArray((PdfArray)obj, level - 1, bb);
				}
				else if (obj.isString())
				{
					bb.append("$S").append(obj.toString());
				}
				else if (obj.isName())
				{
					bb.append("$N").append(obj.toString());
				}
				else
					bb.append("$L").append(obj.toString());
			}
			
			/// <summary>
			/// Same multiply-by-31 scheme as String.hashCode over the signed bytes, cached after
			/// the first call.
			/// </summary>
			public override int hashCode()
			{
				if (this.hash == 0)
				{
					int i = 0;
					while (true)
					{
						if (i >= this.b.Length)
							break;
						this.hash = this.hash * HASH_MULTIPLIER + (i < this.b.Length ? this.b[i] : 0);
						i++;
					}
				}
				return this.hash;
			}
			
			public override bool equals(object obj)
			{
				if (!(obj is FontsSmartCopy.ByteStore))
					return false;
				FontsSmartCopy.ByteStore byteStore = (FontsSmartCopy.ByteStore)obj;
				// Length and hash are checked first so most unequal keys are rejected before the
				// full byte comparison.
				if (this.b.Length != byteStore.b.Length)
					return false;
				if (this.hashCode() != java.lang.Object.instancehelper_hashCode(obj))
					return false;
				return Arrays.equals(this.b, byteStore.b);
			}
		}

		
		[Signature("Ljava/util/HashMap<Lcom/belvolio/text/pdf/FontsSmartCopy$ByteStore;Lcom/belvolio/text/pdf/PdfIndirectReference;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private HashMap streamMap;
		
		/// <summary>
		/// BaseFonts keyed by PostScript name, with no leading slash; only fonts found here are
		/// replaced.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/BaseFont;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Map fontmap;
		
		/// <summary>
		/// One entry per replaced font name, created on first use and written out when shared
		/// objects are added.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lcom/belvolio/text/pdf/FontsSmartCopy$FontEntry;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Map fontEntries;
		
		private MessageDigest md5;

		[Throws(new string[] { "com.belvolio.text.DocumentException" })]
		public FontsSmartCopy(Document document, BaseFont[] fonts, OutputStream os) : base(document, os)
		{
			this.streamMap = new HashMap();
			this.fontmap = new HashMap();
			this.fontEntries = new HashMap();
			try
			{
				// A missing MD5 provider is rethrown as an unchecked ExceptionConverter, so
				// construction fails at once.
				this.md5 = MessageDigest.getInstance("MD5");
			}
			catch (java.lang.Exception e)
			{
				throw new ExceptionConverter(e);
			}
			this.addFonts(fonts);
		}

		/// <summary>
		/// A later font with the same PostScript name replaces the earlier one in the map.
		/// </summary>
		public virtual void addFonts(BaseFont[] fonts)
		{
			for (int i = 0; i < fonts.Length; i++)
			{
				BaseFont baseFont = fonts[i];
				this.fontmap.put(baseFont.getPostscriptFontName(), baseFont);
			}
		}
		
		[Throws(new string[] { "com.belvolio.text.pdf.BadPdfFormatException", "java.io.IOException" })]
		private PdfObject copyPageFontDictionary(PdfDictionary dict)
		{
			PdfDictionary pdfDictionary = new PdfDictionary();
			Iterator iterator = dict.getKeys().iterator();
			while (true)
			{
				if (!iterator.hasNext())
					break;
				PdfName key = (PdfName)iterator.next();
				PdfObject pdfObject = dict.get(key);
				PdfObject copied = null;
				// Only indirect font dictionaries with a name-valued /BaseFont and a name-valued
				// /Encoding are candidates; direct or other fonts are copied as usual.
				if (pdfObject.isIndirect())
				{
					PdfObject released = PdfReader.getPdfObjectRelease(pdfObject);
					if (released.isDictionary())
					{
						PdfDictionary fontDictionary = (PdfDictionary)released;
						PdfObject baseFontName = fontDictionary.get(PdfName.BASEFONT);
						if (baseFontName != null && baseFontName.isName())
						{
							PdfObject encoding = fontDictionary.get(PdfName.ENCODING);
							if (encoding != null && encoding.isName())
							{
								string fontName = baseFontName.toString();
								// The name object prints with its leading slash, for example
								// "/Helvetica", which is stripped to match the fontmap keys.
								if (fontName.StartsWith("/"))
									fontName = fontName.Substring(1);
								if (this.fontmap.containsKey(fontName))
									copied = this.replaceFont(fontName, fontDictionary);
							}
						}
					}
				}
				if (copied == null)
					copied = this.copyObject(pdfObject);
				pdfDictionary.put(key, copied);
			}
			return pdfDictionary;
		}
		
		protected internal virtual FontsSmartCopy.FontEntry registerFontEntry(string fontName)
		{
			BaseFont baseFont = (BaseFont)this.fontmap.get(fontName);
			// The reference number is reserved now so every copied page can point at it, although
			// the font body is only written later in writeFont.
			PdfIndirectReference pdfIndirectReference = this.body.getPdfIndirectReference();
			FontsSmartCopy.FontEntry fontEntry = new FontsSmartCopy.FontEntry(baseFont, pdfIndirectReference);
			this.fontEntries.put(fontName, fontEntry);
			return fontEntry;
		}

		protected internal override PdfDictionary getCatalog(PdfIndirectReference pir)
		{
			return this.pdf.getCatalog(pir);
		}
		
		[Throws(new string[] { "java.io.IOException", "com.belvolio.text.pdf.BadPdfFormatException" })]
		protected internal override PdfIndirectReference copyIndirect(PRIndirectReference inp)
		{
			PdfObject pdfObjectRelease = PdfReader.getPdfObjectRelease(inp);
			FontsSmartCopy.ByteStore byteStore = null;
			bool validStream = false;
			PdfIndirectReference pdfIndirectReference;
			// A stream whose key equals one already copied returns the earlier reference, so
			// identical images or fonts are stored once.
			if (pdfObjectRelease.isStream())
			{
				byteStore = new FontsSmartCopy.ByteStore(this, (PRStream)pdfObjectRelease);
				validStream = true;
				pdfIndirectReference = (PdfIndirectReference)this.streamMap.get(byteStore);
				if (pdfIndirectReference != null)
				{
					return pdfIndirectReference;
				}
			}
			PdfCopy.RefKey key = new PdfCopy.RefKey(inp);
			PdfCopy.IndirectReferences indirectReferences = (PdfCopy.IndirectReferences)this.indirects.get(key);
			if (indirectReferences != null)
			{
				pdfIndirectReference = indirectReferences.getRef();
				if (indirectReferences.getCopied())
				{
					return pdfIndirectReference;
				}
			}
			else
			{
				pdfIndirectReference = this.body.getPdfIndirectReference();
				indirectReferences = new PdfCopy.IndirectReferences(pdfIndirectReference);
				this.indirects.put(key, indirectReferences);
			}
			// Page dictionaries get a reference but are neither marked copied nor copied here,
			// leaving page output to the page-copy path.
			if (pdfObjectRelease.isDictionary())
			{
				PdfObject type = PdfReader.getPdfObjectRelease(((PdfDictionary)pdfObjectRelease).get(PdfName.TYPE));
				if (type != null && PdfName.PAGE.equals(type))
				{
					return pdfIndirectReference;
				}
			}
			// Marking as copied and registering the stream before copyObject means a reference
			// cycle back to this object returns the reserved reference instead of recursing.
			indirectReferences.setCopied();
			if (validStream)
				this.streamMap.put(byteStore, pdfIndirectReference);
			PdfObject copied = this.copyObject(pdfObjectRelease);
			this.addToBody(copied, pdfIndirectReference);
			return pdfIndirectReference;
		}
		
		[Throws(new string[] { "java.io.IOException", "com.belvolio.text.pdf.BadPdfFormatException" })]
		protected internal override PdfDictionary copyDictionary(PdfDictionary inp)
		{
			PdfDictionary pdfDictionary = new PdfDictionary();
			PdfObject pdfObjectRelease = PdfReader.getPdfObjectRelease(inp.get(PdfName.TYPE));
			Iterator iterator = inp.getKeys().iterator();
			while (true)
			{
				if (!iterator.hasNext())
					break;
				PdfName pdfName = (PdfName)iterator.next();
				PdfObject pdfObject = inp.get(pdfName);
				if (pdfObjectRelease != null && PdfName.PAGE.equals(pdfObjectRelease))
				{
					// In a page dictionary /B and /Parent are dropped, so the copy does not drag
					// in the source page tree or beads.
					if (!pdfName.equals(PdfName.B) && !pdfName.equals(PdfName.PARENT))
						pdfDictionary.put(pdfName, this.copyObject(pdfObject));
				}
				else if (PdfName.FONT.equals(pdfName) && pdfObject.isDictionary())
				{
					pdfDictionary.put(pdfName, this.copyPageFontDictionary((PdfDictionary)pdfObject));
				}
				else
					pdfDictionary.put(pdfName, this.copyObject(pdfObject));
			}
			return pdfDictionary;
		}
		
		[Throws(new string[] { "java.io.IOException" })]
		protected internal override void addSharedObjectsToBody()
		{
			// Fonts are written before the base class adds its own shared objects, which fills in
			// the references reserved in registerFontEntry.
			Iterator iterator = this.fontEntries.values().iterator();
			while (true)
			{
				if (!iterator.hasNext())
					break;
				FontsSmartCopy.FontEntry fontEntry = (FontsSmartCopy.FontEntry)iterator.next();
				fontEntry.writeFont(this);
			}
			base.addSharedObjectsToBody();
		}
		
		protected internal virtual PdfObject replaceFont(string fontName, PdfDictionary dic)
		{
			FontsSmartCopy.FontEntry fontEntry = (FontsSmartCopy.FontEntry)this.fontEntries.get(fontName);
			if (fontEntry == null)
			{
				fontEntry = this.registerFontEntry(fontName);
			}
			// Each matching source font widens the shared entry's range. For example, one page
			// with /FirstChar 32 /LastChar 90 and another with 65 to 126 give 32 to 126.
			fontEntry.mergeFontDefinition(dic);
			return fontEntry.getIndirectReference();
		}
		
		public static void dumpStats()
		{
		}
		
		[SourceFile(null)]
		[InnerClass(null, Modifiers.Static)]
		public class FontEntry : java.lang.Object
		{
			/// <summary>
			/// firstChar and lastChar are -1 until a source font supplies a value.
			/// </summary>
			private int firstChar;

			private int lastChar;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private bool subset;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private BaseFont baseFont;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private PdfIndirectReference indirectReference;

			private const int MAX_CHAR = 255;
			
			internal virtual void writeFont(PdfWriter writer)
			{
				try
				{
					switch (this.baseFont.getFontType())
					{
					case BaseFont.FONT_TYPE_T1:
					case BaseFont.FONT_TYPE_TT:
						{
							// A range starting above 255 collapses to the single code 255, for
							// example 300..400 becomes 255..255.
							if (this.firstChar > MAX_CHAR)
							{
								this.firstChar = MAX_CHAR;
								this.lastChar = MAX_CHAR;
							}
							// Unset bounds default to 1 and 255. For example, if only /LastChar
							// 100 was seen, codes 1 to 100 are written.
							if (this.lastChar == -1)
								this.lastChar = MAX_CHAR;
							if (this.firstChar == -1)
								this.firstChar = 1;
							byte[] usedChars = new byte[256];
							// The k <= MAX_CHAR bound keeps the index within the 256-entry array
							// when lastChar is above 255.
							for (int k = this.firstChar; k <= this.lastChar && k <= MAX_CHAR; k++)
								usedChars[k] = 1;
							object[] fontParams = new object[]
							{
								new Integer(this.firstChar),
								new Integer(this.lastChar),
								usedChars,
								java.lang.Boolean.valueOf(true)
							};
							this.baseFont.writeFont(writer, this.indirectReference, fontParams);
							break;
						}
					// Type 3 fonts are written with no range parameters.
					case BaseFont.FONT_TYPE_T3:
						{
							this.baseFont.writeFont(writer, this.indirectReference, null);
							break;
						}
					// Other font types raise IllegalStateException, which is wrapped by the catch
					// below like any other failure.
					default:
						{
							string message = new java.lang.StringBuilder().append("Unsupported font type. FontType=").append(this.baseFont.getFontType()).toString();
							throw new IllegalStateException(message);
						}
					}
				}
				catch (java.lang.Exception x)
				{
					throw new ExceptionConverter(x);
				}
			}
			
			/// <summary>
			/// Non-numeric or missing /FirstChar and /LastChar values are ignored, leaving the
			/// current bounds unchanged.
			/// </summary>
			public virtual void mergeFontDefinition(PdfDictionary font)
			{
				PdfObject last = font.get(PdfName.LASTCHAR);
				if (last != null && last.isNumber())
				{
					this.updateLastChar(((PdfNumber)last).intValue());
				}
				PdfObject first = font.get(PdfName.FIRSTCHAR);
				if (first != null && first.isNumber())
				{
					this.updateFirstChar(((PdfNumber)first).intValue());
				}
			}
			
			public virtual PdfIndirectReference getIndirectReference() => this.indirectReference;
			
			public FontEntry(BaseFont baseFont, PdfIndirectReference indirectReference)
			{
				this.firstChar = -1;
				this.lastChar = -1;
				this.subset = true;
				this.baseFont = baseFont;
				this.indirectReference = indirectReference;
			}
			
			/// <summary>
			/// Because lastChar starts at -1, the first non-negative value always sets it, and
			/// later values can only raise it.
			/// </summary>
			public virtual void updateLastChar(int c)
			{
				if (c > this.lastChar)
					this.lastChar = c;
			}

			/// <summary>
			/// -1 is treated as unset, so the first value is always taken, and later values can
			/// only lower it.
			/// </summary>
			public virtual void updateFirstChar(int c)
			{
				if (c < this.firstChar || this.firstChar == -1)
					this.firstChar = c;
			}
			
			public virtual BaseFont getBaseFont() => this.baseFont;
		}
	}
}
