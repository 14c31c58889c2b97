// Replacement for iText 2.x's PdfCopy and PdfSmartCopy under com.belvolio.text.pdf, over
// iTextSharp.LGPLv2.Core's classes of the same name. The package's copier runs inside; its
// virtual steps (CopyIndirect, GetCatalog) and the document close call back into the
// overridable Java-side members here, so a subclass such as 001's FontsSmartCopy decides how
// objects are copied, and shares the package's table of copied objects (indirects).
using System;
using System.Reflection;
using itx = iTextSharp.text;
using it = iTextSharp.text.pdf;

namespace com.belvolio.text.pdf
{
	public class PdfCopy : PdfWriter
	{
		/// <summary>Source object (reference key) to its output reference, shared with the package.</summary>
		protected internal IndirectsMap indirects;

		public PdfCopy(Document document, java.io.OutputStream os) : this(document, os, false)
		{
		}

		internal PdfCopy(Document document, java.io.OutputStream os, bool smart)
		{
			it.PdfCopy copy = Bridge.Run(() => smart ? (it.PdfCopy)new SmartInner(this, document.d, Bridge.ToStream(os)) : new Inner(this, document.d, Bridge.ToStream(os)));
			Attach(copy);
			indirects = new IndirectsMap(copy);
		}

		private bool closing;

		private IHooks hooks => (IHooks)w;

		/// <summary>The document closes: the objects shared by all pages are added once, after the last page.</summary>
		private void Closing()
		{
			if (!closing)
			{
				closing = true;
				addSharedObjectsToBody();
			}
		}
		private it.PdfCopy copy => (it.PdfCopy)w;

		public virtual void addPage(PdfImportedPage iPage) => Bridge.Run(() => copy.AddPage((it.PdfImportedPage)iPage.cb));
		public virtual PageStamp createPageStamp(PdfImportedPage iPage) => new PageStamp(copy.CreatePageStamp((it.PdfImportedPage)iPage.cb), copy);
		public virtual void close() => Bridge.Run(() => copy.Close());

		protected internal override PdfDictionary getCatalog(PdfIndirectReference rootObj) =>
			(PdfDictionary)PdfObject.Wrap(hooks.BaseGetCatalog(rootObj.r));

		/// <summary>Copies the object behind a source reference once and gives its output reference.</summary>
		protected internal virtual PdfIndirectReference copyIndirect(PRIndirectReference inp) =>
			(PdfIndirectReference)PdfObject.Wrap(Bridge.Run(() => hooks.BaseCopyIndirect((it.PrIndirectReference)inp.o)));

		/// <summary>Copies a dictionary, copying each value through copyObject.</summary>
		protected internal virtual PdfDictionary copyDictionary(PdfDictionary inp) =>
			(PdfDictionary)PdfObject.Wrap(Bridge.Run(() => hooks.CopyDictionary(inp.d)));

		/// <summary>
		/// Copies any object: references go through copyIndirect and plain dictionaries through
		/// copyDictionary, so subclasses see both; streams, arrays and simple values are copied by
		/// the package, whose nested references again reach copyIndirect.
		/// </summary>
		protected internal virtual PdfObject copyObject(PdfObject inp)
		{
			if (inp == null)
				return null;
			if (inp is PRIndirectReference reference)
				return copyIndirect(reference);
			if (inp is PdfDictionary dictionary && !(inp is PdfStream))
				return copyDictionary(dictionary);
			return PdfObject.Wrap(Bridge.Run(() => hooks.CopyObject(inp.o)));
		}

		private interface IHooks
		{
			it.PdfIndirectReference BaseCopyIndirect(it.PrIndirectReference inp);
			it.PdfDictionary BaseGetCatalog(it.PdfIndirectReference rootObj);
			it.PdfDictionary CopyDictionary(it.PdfDictionary inp);
			it.PdfObject CopyObject(it.PdfObject inp);
		}

		// The package copier, with its virtual steps handed to the owner; SmartInner is the same over
		// the package's smart copier (the two cannot share a base class).
		private sealed class Inner : it.PdfCopy, IHooks
		{
			private readonly PdfCopy owner;

			internal Inner(PdfCopy owner, itx.Document document, System.IO.Stream os) : base(document, os) { this.owner = owner; }

			protected override it.PdfIndirectReference CopyIndirect(it.PrIndirectReference inp) => owner.copyIndirect(new PRIndirectReference(inp))?.r;
			protected override it.PdfDictionary GetCatalog(it.PdfIndirectReference rootObj) => owner.getCatalog(new PdfIndirectReference(rootObj))?.d;
			public override void Close() { owner.Closing(); base.Close(); }

			public it.PdfIndirectReference BaseCopyIndirect(it.PrIndirectReference inp) => base.CopyIndirect(inp);
			public it.PdfDictionary BaseGetCatalog(it.PdfIndirectReference rootObj) => base.GetCatalog(rootObj);
			it.PdfDictionary IHooks.CopyDictionary(it.PdfDictionary inp) => CopyDictionary(inp);
			it.PdfObject IHooks.CopyObject(it.PdfObject inp) => CopyObject(inp);
		}

		private sealed class SmartInner : it.PdfSmartCopy, IHooks
		{
			private readonly PdfCopy owner;

			internal SmartInner(PdfCopy owner, itx.Document document, System.IO.Stream os) : base(document, os) { this.owner = owner; }

			protected override it.PdfIndirectReference CopyIndirect(it.PrIndirectReference inp) => owner.copyIndirect(new PRIndirectReference(inp))?.r;
			protected override it.PdfDictionary GetCatalog(it.PdfIndirectReference rootObj) => owner.getCatalog(new PdfIndirectReference(rootObj))?.d;
			public override void Close() { owner.Closing(); base.Close(); }

			public it.PdfIndirectReference BaseCopyIndirect(it.PrIndirectReference inp) => base.CopyIndirect(inp);
			public it.PdfDictionary BaseGetCatalog(it.PdfIndirectReference rootObj) => base.GetCatalog(rootObj);
			it.PdfDictionary IHooks.CopyDictionary(it.PdfDictionary inp) => CopyDictionary(inp);
			it.PdfObject IHooks.CopyObject(it.PdfObject inp) => CopyObject(inp);
		}

		/// <summary>Key of a source object in indirects: its object and generation numbers.</summary>
		public class RefKey : java.lang.Object
		{
			internal readonly int num;
			internal readonly int gen;

			public RefKey(PRIndirectReference reference)
			{
				num = reference.r.Number;
				gen = reference.r.Generation;
			}

			public override int hashCode() => (gen << 16) + num;
			public override bool equals(object obj) => obj is RefKey other && num == other.num && gen == other.gen;
			public override string toString() => num + " " + gen;
		}

		/// <summary>An output reference and whether its object has been copied yet.</summary>
		public class IndirectReferences
		{
			internal readonly it.PdfCopy.IndirectReferences i;

			internal IndirectReferences(it.PdfCopy.IndirectReferences i) { this.i = i; }
			public IndirectReferences(PdfIndirectReference reference) : this(new it.PdfCopy.IndirectReferences(reference.r)) { }

			public virtual void setCopied() => i.SetCopied();
			public virtual bool getCopied() => i.Copied;
			public virtual PdfIndirectReference getRef() => new PdfIndirectReference(i.Ref);
		}

		/// <summary>
		/// The package's own table of copied objects, seen with RefKey keys and IndirectReferences
		/// values, so that pages the package adds and objects a subclass copies share one numbering.
		/// </summary>
		public sealed class IndirectsMap
		{
			private static readonly FieldInfo IndirectsField = typeof(it.PdfCopy).GetField("Indirects", BindingFlags.Instance | BindingFlags.NonPublic);
			private static readonly Type KeyType = typeof(it.PdfCopy).GetNestedType("RefKey", BindingFlags.NonPublic);
			private static readonly ConstructorInfo KeyConstructor = KeyType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int), typeof(int) }, null);
			private static readonly PropertyInfo Item = typeof(System.util.INullValueDictionary<,>).MakeGenericType(KeyType, typeof(it.PdfCopy.IndirectReferences)).GetProperty("Item");

			private readonly it.PdfCopy copy;

			internal IndirectsMap(it.PdfCopy copy) { this.copy = copy; }

			private object Table => IndirectsField.GetValue(copy);
			private static object Key(object key) => KeyConstructor.Invoke(new object[] { ((RefKey)key).num, ((RefKey)key).gen });

			public object get(object key) =>
				Item.GetValue(Table, new[] { Key(key) }) is it.PdfCopy.IndirectReferences i ? new IndirectReferences(i) : null;

			public object put(object key, object value)
			{
				object previous = get(key);
				Item.SetValue(Table, ((IndirectReferences)value).i, new[] { Key(key) });
				return previous;
			}
		}

		/// <summary>
		/// Lets content be added over an imported page before it is added. Its content streams are
		/// added to the page's source document, as the page's own contents are, so that adding the
		/// page copies them through copyIndirect: a smart copy then stores identical ones once.
		/// </summary>
		public class PageStamp
		{
			private static readonly BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
			private static readonly FieldInfo PageField = typeof(it.PdfCopy.PageStamp).GetField("_pageN", Private);
			private static readonly FieldInfo ReaderField = typeof(it.PdfCopy.PageStamp).GetField("_reader", Private);
			private static readonly PropertyInfo ResourcesOfContent = typeof(it.PdfContentByte).GetProperty("PageResources", Private);

			private readonly it.PdfCopy.PageStamp s;
			private readonly it.PdfCopy copy;
			private it.PdfContentByte over;

			internal PageStamp(it.PdfCopy.PageStamp s, it.PdfCopy copy) { this.s = s; this.copy = copy; }
			public virtual PdfContentByte getOverContent() => new PdfContentByte(over = s.GetOverContent());

			/// <summary>
			/// As the package's AlterContents for over content: the page's contents become
			/// [q, its contents, Q q (rotation) over Q], and its resources those the content uses.
			/// </summary>
			public virtual void alterContents()
			{
				if (over == null)
					return;
				it.PdfDictionary page = (it.PdfDictionary)PageField.GetValue(s);
				it.PdfReader reader = (it.PdfReader)ReaderField.GetValue(s);
				it.PdfObject contents = it.PdfReader.GetPdfObject(page.Get(it.PdfName.Contents), page);
				it.PdfArray array = contents as it.PdfArray ?? new it.PdfArray();
				if (contents != null && contents.IsStream())
					array.Add(page.Get(it.PdfName.Contents));
				array.AddFirst(AddStream(reader, Latin1("q\n")));
				itx.Rectangle size = it.PdfReader.GetPageSizeWithRotation(page);
				string rotation = !copy.RotateContents ? "" : size.Rotation switch
				{
					90 => "0 1 -1 0 " + Number(size.Top) + " 0 cm\n",
					180 => "-1 0 0 -1 " + Number(size.Right) + " " + Number(size.Top) + " cm\n",
					270 => "0 -1 1 0 0 " + Number(size.Right) + " cm\n",
					_ => "",
				};
				array.Add(AddStream(reader, [.. Latin1(" Q\nq\n" + rotation), .. over.InternalBuffer.ToByteArray(), .. Latin1("Q\n")]));
				page.Put(it.PdfName.Contents, array);
				object resources = ResourcesOfContent.GetValue(over);
				page.Put(it.PdfName.Resources, (it.PdfDictionary)resources.GetType().GetProperty("Resources", Private).GetValue(resources));
			}

			private it.PdfObject AddStream(it.PdfReader reader, byte[] bytes) => reader.AddPdfObject(new it.PrStream(reader, bytes, copy.CompressionLevel));
			private static byte[] Latin1(string text) => System.Text.Encoding.Latin1.GetBytes(text);
			private static string Number(float value) => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	/// <summary>A PdfCopy that stores identical streams only once.</summary>
	public class PdfSmartCopy : PdfCopy
	{
		public PdfSmartCopy(Document document, java.io.OutputStream os) : base(document, os, true)
		{
		}
	}
}
