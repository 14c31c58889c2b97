// Replacement for the iText 2.x document layer under com.belvolio.text: each class wraps the
// iTextSharp.LGPLv2.Core class of the same name, which does the work.
using itx = iTextSharp.text;

namespace com.belvolio.text
{
	/// <summary>Anything that can be added to a Document or a cell.</summary>
	public interface Element
	{
	}

	internal interface IElementSource
	{
		itx.IElement Element { get; }
	}

	public class Document
	{
		internal readonly itx.Document d;

		internal Document(itx.Document d) { this.d = d; }
		public Document() { d = new itx.Document(); }
		public Document(Rectangle pageSize) { d = new itx.Document(pageSize.r); }

		public virtual void open() => Bridge.Run(() => d.Open());
		public virtual void close() => Bridge.Run(() => d.Close());
		public virtual bool isOpen() => d.IsOpen();
		public virtual bool newPage() => Bridge.Run(() => d.NewPage());
		/// <summary>
		/// The element must be one of this package's own classes (Phrase, Paragraph, Image,
		/// PdfPCell or PdfPTable). Any other Element implementation throws InvalidCastException
		/// here, where iText accepts any Element.
		/// </summary>
		public virtual bool add(Element element) => Bridge.Run(() => d.Add(((IElementSource)element).Element));
		public virtual bool addHeader(string name, string content) => d.AddHeader(name, content);
		public virtual bool addCreator(string creator) => d.AddCreator(creator);
		public virtual Rectangle getPageSize() => new Rectangle(d.PageSize);
		public virtual bool setPageSize(Rectangle pageSize) => d.SetPageSize(pageSize.r);
		public virtual bool setMargins(float left, float right, float top, float bottom) => d.SetMargins(left, right, top, bottom);
		public virtual float leftMargin() => d.LeftMargin;
		public virtual float rightMargin() => d.RightMargin;
		public virtual float topMargin() => d.TopMargin;
		public virtual float bottomMargin() => d.BottomMargin;
		public virtual float top(float margin) => d.GetTop(margin);
	}

	public class Rectangle
	{
		internal readonly itx.Rectangle r;

		internal Rectangle(itx.Rectangle r) { this.r = r; }
		public Rectangle(float llx, float lly, float urx, float ury) : this(new itx.Rectangle(llx, lly, urx, ury)) { }

		public virtual float getLeft() => r.Left;
		public virtual float getBottom() => r.Bottom;
		public virtual float getRight() => r.Right;
		public virtual float getTop() => r.Top;
		public virtual float getWidth() => r.Width;
		public virtual float getHeight() => r.Height;
		public virtual int getRotation() => r.Rotation;
		public virtual Rectangle rotate() => new Rectangle(r.Rotate());
	}

	public class PageSize
	{
		/// <summary>
		/// Only LETTER is defined here, while iText's PageSize also has A4, LEGAL and the other
		/// standard sizes.
		/// </summary>
		public static readonly Rectangle LETTER = new Rectangle(itx.PageSize.Letter);
	}

	public class Font
	{
		internal readonly itx.Font f;

		internal Font(itx.Font f) { this.f = f; }
		public Font(pdf.BaseFont bf, float size) : this(new itx.Font(bf.bf, size)) { }
		public Font(int family, float size, int style) : this(new itx.Font(family, size, style)) { }

		public virtual pdf.BaseFont getBaseFont() => f.BaseFont == null ? null : new pdf.BaseFont(f.BaseFont);
	}

	public class FontFactory
	{
		public static int registerDirectory(string dir) => itx.FontFactory.RegisterDirectory(dir);

		/// <summary>The names of the registered fonts, as a java.util.Set of String.</summary>
		public static java.util.Set getRegisteredFonts()
		{
			java.util.HashSet names = new java.util.HashSet();
			foreach (string name in itx.FontFactory.RegisteredFonts)
				names.add(name);
			return names;
		}

		public static Font getFont(string fontname, string encoding, bool embedded, float size, int style, java.awt.Color color, bool cached) =>
			new Font(itx.FontFactory.GetFont(fontname, encoding, embedded, size, style, Bridge.ToBase(color), cached));
	}

	public class Phrase : Element, IElementSource
	{
		internal readonly itx.Phrase p;
		itx.IElement IElementSource.Element => p;

		internal Phrase(itx.Phrase p) { this.p = p; }
		public Phrase(string text, Font font) : this(new itx.Phrase(text, font.f)) { }
	}

	public class Paragraph : Phrase
	{
		internal itx.Paragraph para => (itx.Paragraph)p;

		public Paragraph(string text, Font font) : base(new itx.Paragraph(text, font.f)) { }

		public virtual void setSpacingBefore(float spacing) => para.SpacingBefore = spacing;
		public virtual void setSpacingAfter(float spacing) => para.SpacingAfter = spacing;
		public virtual void setExtraParagraphSpace(float extra) => para.ExtraParagraphSpace = extra;
	}

	public class Image : Rectangle, Element, IElementSource
	{
		internal itx.Image img => (itx.Image)r;
		itx.IElement IElementSource.Element => img;

		internal Image(itx.Image img) : base(img) { }

		/// <summary>An image from PNG, JPEG, GIF, BMP or TIFF bytes.</summary>
		public static Image getInstance(byte[] imgb) => new Image(Bridge.Run(() => itx.Image.GetInstance(imgb)));

		/// <summary>An image from an AWT image; transparent pixels take the given colour, or stay transparent when it is null.</summary>
		public static Image getInstance(java.awt.Image image, java.awt.Color color) => new Image(Bridge.Run(() => itx.Image.GetInstance(image.Bitmap, Bridge.ToBase(color))));

		public virtual void setAbsolutePosition(float absoluteX, float absoluteY) => img.SetAbsolutePosition(absoluteX, absoluteY);
		public virtual void scaleAbsoluteWidth(float newWidth) => img.ScaleAbsoluteWidth(newWidth);
		public virtual void scaleAbsoluteHeight(float newHeight) => img.ScaleAbsoluteHeight(newHeight);
		public virtual void scalePercent(float percentX, float percentY) => img.ScalePercent(percentX, percentY);
		public virtual void setRotationDegrees(float deg) => img.RotationDegrees = deg;
	}
}
