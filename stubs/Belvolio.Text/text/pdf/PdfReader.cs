// Replacement for iText 2.x reading classes under com.belvolio.text.pdf, over
// iTextSharp.LGPLv2.Core's PdfReader, AcroFields, SimpleBookmark and BaseFont.
using System.Collections.Generic;
using itx = iTextSharp.text;
using it = iTextSharp.text.pdf;

namespace com.belvolio.text.pdf
{
	public class RandomAccessFileOrArray
	{
		internal readonly it.RandomAccessFileOrArray ra;
		public RandomAccessFileOrArray(byte[] arrayIn) { ra = new it.RandomAccessFileOrArray(arrayIn); }
	}

	public class PdfReader
	{
		internal readonly it.PdfReader r;

		internal PdfReader(it.PdfReader r) { this.r = r; }
		public PdfReader(byte[] pdfIn) : this(Bridge.Run(() => new it.PdfReader(pdfIn))) { }
		public PdfReader(byte[] pdfIn, byte[] ownerPassword) : this(Bridge.Run(() => new it.PdfReader(pdfIn, ownerPassword))) { }
		public PdfReader(java.io.InputStream input) : this(input.readAllBytes()) { }
		public PdfReader(java.io.InputStream input, byte[] ownerPassword) : this(input.readAllBytes(), ownerPassword) { }
		public PdfReader(RandomAccessFileOrArray raf, byte[] ownerPassword) : this(Bridge.Run(() => new it.PdfReader(raf.ra, ownerPassword))) { }
		public PdfReader(PdfReader reader) : this(new it.PdfReader(reader.r)) { }

		public static PdfObject getPdfObject(PdfObject obj) => PdfObject.Wrap(it.PdfReader.GetPdfObject(obj?.o));
		public static PdfObject getPdfObjectRelease(PdfObject obj) => PdfObject.Wrap(it.PdfReader.GetPdfObjectRelease(obj?.o));
		public static byte[] getStreamBytesRaw(PRStream stream) => Bridge.Run(() => it.PdfReader.GetStreamBytesRaw(stream.s));

		public virtual int getNumberOfPages() => r.NumberOfPages;
		public virtual Rectangle getBoxSize(int index, string boxName) => r.GetBoxSize(index, boxName) is itx.Rectangle b ? new Rectangle(b) : null;
		public virtual int getPageRotation(int index) => r.GetPageRotation(index);
		public virtual Rectangle getPageSize(int index) => new Rectangle(r.GetPageSize(index));
		public virtual AcroFields getAcroFields() => new AcroFields(r.AcroFields);
		public virtual char getPdfVersion() => r.PdfVersion;
		public virtual byte[] getMetadata() => Bridge.Run(() => r.Metadata);

		/// <summary>The document information entries as a java.util.HashMap of String to String.</summary>
		public virtual java.util.HashMap getInfo()
		{
			java.util.HashMap info = new java.util.HashMap();
			foreach (KeyValuePair<string, string> e in r.Info)
				info.put(e.Key, e.Value);
			return info;
		}
	}

	public class AcroFields
	{
		internal readonly it.AcroFields a;

		internal AcroFields(it.AcroFields a) { this.a = a; }

		/// <summary>Field name to Item, as the raw java.util.HashMap the callers iterate.</summary>
		public virtual java.util.HashMap getFields()
		{
			java.util.HashMap fields = new java.util.HashMap();
			foreach (KeyValuePair<string, it.AcroFields.Item> e in a.Fields)
				fields.put(e.Key, new Item(e.Value));
			return fields;
		}

		public virtual int getFieldType(string name) => a.GetFieldType(name);
		public virtual float[] getFieldPositions(string name) => a.GetFieldPositions(name);
		public virtual string[] getListOptionExport(string name) => a.GetListOptionExport(name);
		public virtual string[] getAppearanceStates(string name) => a.GetAppearanceStates(name);
		public virtual Item getFieldItem(string name) => a.GetFieldItem(name) is it.AcroFields.Item i ? new Item(i) : null;
		/// <summary>The DA entry's font name, size (as java.lang.Float, or null) and colour.</summary>
		public static object[] splitDAelements(string da)
		{
			object[] elements = it.AcroFields.SplitDAelements(da);
			if (elements[it.AcroFields.DA_SIZE] is float size)
				elements[it.AcroFields.DA_SIZE] = java.lang.Float.valueOf(size);
			return elements;
		}

		public class Item
		{
			internal readonly it.AcroFields.Item i;
			internal Item(it.AcroFields.Item i) { this.i = i; }
			public virtual PdfDictionary getMerged(int idx) => (PdfDictionary)PdfObject.Wrap(i.GetMerged(idx));
			public virtual PdfDictionary getWidget(int idx) => (PdfDictionary)PdfObject.Wrap(i.GetWidget(idx));
		}
	}

	public class SimpleBookmark
	{
		/// <summary>
		/// The outline as a java.util.List of java.util.HashMap entries ("Title", "Action", "Page",
		/// "Open", and "Kids" holding a nested List), or null when the document has none.
		/// </summary>
		public static java.util.List getBookmark(PdfReader reader)
		{
			IList<System.util.INullValueDictionary<string, object>> marks = it.SimpleBookmark.GetBookmark(reader.r);
			return marks == null ? null : ToJava(marks);
		}

		private static java.util.List ToJava(IList<System.util.INullValueDictionary<string, object>> marks)
		{
			java.util.ArrayList list = new java.util.ArrayList();
			foreach (System.util.INullValueDictionary<string, object> mark in marks)
			{
				java.util.HashMap map = new java.util.HashMap();
				foreach (KeyValuePair<string, object> e in mark)
					map.put(e.Key, e.Value is IList<System.util.INullValueDictionary<string, object>> kids ? ToJava(kids) : e.Value);
				list.add(map);
			}
			return list;
		}
	}

	public class BaseFont
	{
		internal readonly it.BaseFont bf;

		internal BaseFont(it.BaseFont bf) { this.bf = bf; }

		public const int FONT_TYPE_T1 = it.BaseFont.FONT_TYPE_T1;
		public const int FONT_TYPE_TT = it.BaseFont.FONT_TYPE_TT;
		public const int FONT_TYPE_T3 = it.BaseFont.FONT_TYPE_T3;

		public static BaseFont createFont(string name, string encoding, bool embedded) =>
			new BaseFont(Bridge.Run(() => it.BaseFont.CreateFont(name, encoding, embedded)));

		public virtual float getFontDescriptor(int key, float fontSize) => bf.GetFontDescriptor(key, fontSize);
		public virtual string getPostscriptFontName() => bf.PostscriptFontName;
		public virtual int getFontType() => bf.FontType;
		public virtual float getWidthPoint(string text, float fontSize) => bf.GetWidthPoint(text, fontSize);

		private static readonly System.Reflection.MethodInfo WriteFontMethod = typeof(it.BaseFont).GetMethod("WriteFont",
			System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		/// <summary>
		/// Writes the font's objects to the writer under the given reference. The parameters are
		/// passed on as the package expects them: Integer and Boolean become int and bool.
		/// </summary>
		public virtual void writeFont(PdfWriter writer, PdfIndirectReference piRef, object[] oParams)
		{
			object[] args = oParams == null ? null : System.Array.ConvertAll(oParams, p => p switch
			{
				java.lang.Integer i => (object)i.intValue(),
				java.lang.Boolean b => b.booleanValue(),
				_ => p,
			});
			try
			{
				WriteFontMethod.Invoke(bf, new object[] { writer.w, piRef.r, args });
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				throw Bridge.Map(e.InnerException);
			}
		}
	}
}
