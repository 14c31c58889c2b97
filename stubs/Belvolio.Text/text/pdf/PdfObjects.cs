// Replacement for the iText 2.x PDF object model under com.belvolio.text.pdf. Each object wraps
// the iTextSharp.LGPLv2.Core object of the same kind; Wrap picks the wrapper class from the
// runtime type, so objects the package creates internally come back as the classes the callers
// cast to.
using it = iTextSharp.text.pdf;

namespace com.belvolio.text.pdf
{
	public class PdfObject : java.lang.Object
	{
		internal readonly it.PdfObject o;

		internal PdfObject(it.PdfObject o) { this.o = o; }

		internal static PdfObject Wrap(it.PdfObject o) => o switch
		{
			null => null,
			it.PrStream s => new PRStream(s),
			it.PdfStream s => new PdfStream(s),
			it.PdfDictionary d => new PdfDictionary(d),
			it.PdfArray a => new PdfArray(a),
			it.PdfName n => new PdfName(n),
			it.PdfNumber n => new PdfNumber(n),
			it.PdfString s => new PdfString(s),
			it.PdfBoolean b => new PdfBoolean(b),
			it.PrIndirectReference r => new PRIndirectReference(r),
			it.PdfIndirectReference r => new PdfIndirectReference(r),
			_ => new PdfObject(o),
		};

		public virtual bool isDictionary() => o.IsDictionary();
		public virtual bool isName() => o.IsName();
		public virtual bool isStream() => o.IsStream();
		public virtual bool isNumber() => o.IsNumber();
		public virtual bool isArray() => o.IsArray();
		public virtual bool isString() => o.IsString();
		public virtual bool isIndirect() => o.IsIndirect();

		public override string toString() => o.ToString();
		public override bool equals(object obj) => obj is PdfObject other && o.Equals(other.o);
		public override int hashCode() => o.GetHashCode();
	}

	public class PdfName : PdfObject, java.lang.Comparable, System.IComparable
	{
		internal it.PdfName n => (it.PdfName)o;

		internal PdfName(it.PdfName n) : base(n) { }

		public static readonly PdfName TYPE = new PdfName(it.PdfName.TYPE);
		public static readonly PdfName PAGE = new PdfName(it.PdfName.Page);
		public static readonly PdfName PRINTSCALING = new PdfName(it.PdfName.Printscaling);
		public static readonly PdfName NONE = new PdfName(it.PdfName.None);
		public static readonly PdfName DA = new PdfName(it.PdfName.Da);
		public static readonly PdfName FF = new PdfName(it.PdfName.Ff);
		public static readonly PdfName MAXLEN = new PdfName(it.PdfName.Maxlen);
		public static readonly PdfName DV = new PdfName(it.PdfName.Dv);
		public static readonly PdfName F = new PdfName(it.PdfName.F);
		public static readonly PdfName TU = new PdfName(it.PdfName.Tu);
		public static readonly PdfName MK = new PdfName(it.PdfName.Mk);
		public static readonly PdfName R = new PdfName(it.PdfName.R);
		public static readonly PdfName BASEFONT = new PdfName(it.PdfName.Basefont);
		public static readonly PdfName ENCODING = new PdfName(it.PdfName.Encoding);
		public static readonly PdfName B = new PdfName(it.PdfName.B);
		public static readonly PdfName PARENT = new PdfName(it.PdfName.Parent);
		public static readonly PdfName FONT = new PdfName(it.PdfName.Font);
		public static readonly PdfName LASTCHAR = new PdfName(it.PdfName.Lastchar);
		public static readonly PdfName FIRSTCHAR = new PdfName(it.PdfName.Firstchar);
		public static readonly PdfName DISPLAYDOCTITLE = new PdfName(it.PdfName.Displaydoctitle);
		public static readonly PdfName AP = new PdfName(it.PdfName.Ap);
		public static readonly PdfName N = new PdfName(it.PdfName.N);

		public static string decodeName(string name) => it.PdfName.DecodeName(name);

		public virtual int compareTo(object obj) => n.CompareTo(((PdfName)obj).n);
		int System.IComparable.CompareTo(object obj) => compareTo(obj);
	}

	public class PdfNumber : PdfObject
	{
		internal PdfNumber(it.PdfNumber n) : base(n) { }
		public virtual int intValue() => ((it.PdfNumber)o).IntValue;
	}

	public class PdfString : PdfObject
	{
		internal PdfString(it.PdfString s) : base(s) { }
		public virtual string toUnicodeString() => ((it.PdfString)o).ToUnicodeString();
	}

	public class PdfBoolean : PdfObject
	{
		internal PdfBoolean(it.PdfBoolean b) : base(b) { }
		public static readonly PdfBoolean PDFTRUE = new PdfBoolean(it.PdfBoolean.Pdftrue);
	}

	public class PdfArray : PdfObject
	{
		internal it.PdfArray a => (it.PdfArray)o;
		internal PdfArray(it.PdfArray a) : base(a) { }
		public virtual int size() => a.Size;
		public virtual PdfObject getPdfObject(int idx) => Wrap(a[idx]);
	}

	public class PdfDictionary : PdfObject
	{
		internal it.PdfDictionary d => (it.PdfDictionary)o;
		internal PdfDictionary(it.PdfDictionary d) : base(d) { }
		public PdfDictionary() : base(new it.PdfDictionary()) { }

		public virtual PdfObject get(PdfName key) => Wrap(d.Get(key.n));
		public virtual void put(PdfName key, PdfObject value) => d.Put(key.n, value?.o);
		public virtual PdfDictionary getAsDict(PdfName key) => (PdfDictionary)Wrap(d.GetAsDict(key.n));
		public virtual PdfNumber getAsNumber(PdfName key) => (PdfNumber)Wrap(d.GetAsNumber(key.n));

		/// <summary>The keys as a java.util.Set of PdfName, in the dictionary's order.</summary>
		public virtual java.util.Set getKeys()
		{
			java.util.LinkedHashSet keys = new java.util.LinkedHashSet();
			foreach (it.PdfName k in d.Keys)
				keys.add(new PdfName(k));
			return keys;
		}
	}

	public class PdfStream : PdfDictionary
	{
		internal PdfStream(it.PdfStream s) : base(s) { }
	}

	public class PRStream : PdfStream
	{
		internal it.PrStream s => (it.PrStream)o;
		internal PRStream(it.PrStream s) : base(s) { }
	}

	public class PdfIndirectReference : PdfObject
	{
		internal it.PdfIndirectReference r => (it.PdfIndirectReference)o;
		internal PdfIndirectReference(it.PdfIndirectReference r) : base(r) { }
	}

	public class PRIndirectReference : PdfIndirectReference
	{
		internal PRIndirectReference(it.PrIndirectReference r) : base(r) { }
	}
}
