// Replacement for iText 2.x's page content, form field and table classes under
// com.belvolio.text.pdf, over the iTextSharp.LGPLv2.Core classes of the same names.
using it = iTextSharp.text.pdf;

namespace com.belvolio.text.pdf
{
	public class PdfContentByte
	{
		internal readonly it.PdfContentByte cb;

		internal PdfContentByte(it.PdfContentByte cb) { this.cb = cb; }

		public virtual void saveState() => cb.SaveState();
		public virtual void restoreState() => cb.RestoreState();
		public virtual void beginText() => cb.BeginText();
		public virtual void endText() => cb.EndText();
		public virtual void setFontAndSize(BaseFont bf, float size) => cb.SetFontAndSize(bf.bf, size);
		public virtual void showText(string text) => cb.ShowText(text);
		public virtual void moveText(float x, float y) => cb.MoveText(x, y);
		public virtual void setHorizontalScaling(float scale) => cb.SetHorizontalScaling(scale);
		public virtual float getEffectiveStringWidth(string text, bool kerned) => cb.GetEffectiveStringWidth(text, kerned);
		public virtual void setGState(PdfGState gstate) => cb.SetGState(gstate.g);
		public virtual void setGrayFill(float gray) => cb.SetGrayFill(gray);
		public virtual void setColorFill(java.awt.Color color) => cb.SetColorFill(Bridge.ToBase(color));
		public virtual void addImage(Image image) => Bridge.Run(() => cb.AddImage(image.img));
		public virtual void addTemplate(PdfTemplate template, float x, float y) => cb.AddTemplate((it.PdfTemplate)template.cb, x, y);

		// Path and text primitives for the canvases over this class that 003 misses (its
		// ITextCanvas and the form writer's Page draw boxes, lines, ellipses and clips with them).
		public virtual void setColorStroke(java.awt.Color color) => cb.SetColorStroke(Bridge.ToBase(color));
		public virtual void setLineWidth(float w) => cb.SetLineWidth(w);
		public virtual void moveTo(float x, float y) => cb.MoveTo(x, y);
		public virtual void lineTo(float x, float y) => cb.LineTo(x, y);
		public virtual void curveTo(float x1, float y1, float x2, float y2, float x3, float y3) => cb.CurveTo(x1, y1, x2, y2, x3, y3);
		public virtual void rectangle(float x, float y, float w, float h) => cb.Rectangle(x, y, w, h);
		public virtual void ellipse(float x1, float y1, float x2, float y2) => cb.Ellipse(x1, y1, x2, y2);
		public virtual void fill() => cb.Fill();
		public virtual void stroke() => cb.Stroke();
		public virtual void fillStroke() => cb.FillStroke();
		public virtual void clip() => cb.Clip();
		public virtual void newPath() => cb.NewPath();
		public virtual void concatCTM(float a, float b, float c, float d, float e, float f) => cb.ConcatCtm(a, b, c, d, e, f);
		public virtual void setTextMatrix(float x, float y) => cb.SetTextMatrix(x, y);

		/// <summary>Concatenates the transform to the current matrix.</summary>
		public virtual void transform(java.awt.geom.AffineTransform af)
		{
			double[] m = new double[6];
			af.getMatrix(m);
			cb.ConcatCtm((float)m[0], (float)m[1], (float)m[2], (float)m[3], (float)m[4], (float)m[5]);
		}
	}

	public class PdfTemplate : PdfContentByte
	{
		internal PdfTemplate(it.PdfTemplate t) : base(t) { }
		internal it.PdfTemplate t => (it.PdfTemplate)cb;

		public virtual float getWidth() => t.Width;
		public virtual float getHeight() => t.Height;
		public virtual void setBoundingBox(Rectangle bBox) => t.BoundingBox = bBox.r;
		public virtual void setMatrix(float a, float b, float c, float d, float e, float f) => t.SetMatrix(a, b, c, d, e, f);
	}

	public class PdfImportedPage : PdfTemplate
	{
		internal PdfImportedPage(it.PdfImportedPage p) : base(p) { }
		public virtual int getPageNumber() => ((it.PdfImportedPage)cb).PageNumber;
	}

	public class PdfAppearance : PdfTemplate
	{
		internal PdfAppearance(it.PdfAppearance a) : base(a) { }
		public virtual PdfContentByte getDuplicate() => new PdfAppearance((it.PdfAppearance)cb.Duplicate);
	}

	public class PdfGState
	{
		internal readonly it.PdfGState g = new it.PdfGState();
		public virtual void setFillOpacity(float n) => g.FillOpacity = n;
	}

	public class PdfDashPattern
	{
		internal readonly it.PdfDashPattern p;
		public PdfDashPattern(float dash) { p = new it.PdfDashPattern(dash); }
	}

	public class PdfBorderDictionary
	{
		internal readonly it.PdfBorderDictionary b;
		public PdfBorderDictionary(float borderWidth, int borderStyle) { b = new it.PdfBorderDictionary(borderWidth, borderStyle); }
		public PdfBorderDictionary(float borderWidth, int borderStyle, PdfDashPattern dashes) { b = new it.PdfBorderDictionary(borderWidth, borderStyle, dashes.p); }
	}

	public class PdfAnnotation
	{
		internal readonly it.PdfAnnotation a;
		internal PdfAnnotation(it.PdfAnnotation a) { this.a = a; }

		public static readonly PdfName HIGHLIGHT_INVERT = new PdfName(it.PdfAnnotation.HighlightInvert);
		public static readonly PdfName APPEARANCE_NORMAL = new PdfName(it.PdfAnnotation.AppearanceNormal);

		public virtual void setFlags(int flags) => a.Flags = flags;
		public virtual void setBorderStyle(PdfBorderDictionary border) => a.BorderStyle = border.b;
		public virtual void setMKNormalCaption(string caption) => a.MkNormalCaption = caption;
		public virtual void setMKRotation(int rotation) => a.MkRotation = rotation;
		public virtual void setMKBorderColor(java.awt.Color color) => a.MkBorderColor = Bridge.ToBase(color);
		public virtual void setMKBackgroundColor(java.awt.Color color) => a.MkBackgroundColor = Bridge.ToBase(color);
		public virtual void setAppearance(PdfName ap, string state, PdfTemplate template) => a.SetAppearance(ap.n, state, template.t);
		public virtual void setDefaultAppearanceString(PdfContentByte cb) => a.DefaultAppearanceString = cb.cb;
		public virtual void setPlaceInPage(int placeInPage) => a.PlaceInPage = placeInPage;
	}

	public class PdfFormField : PdfAnnotation
	{
		internal it.PdfFormField ff => (it.PdfFormField)a;
		internal PdfFormField(it.PdfFormField ff) : base(ff) { }

		public static PdfFormField createCheckBox(PdfWriter writer) => new PdfFormField(it.PdfFormField.CreateCheckBox(writer.w));

		public virtual int setFieldFlags(int flags) => ff.SetFieldFlags(flags);
		public virtual void setWidget(Rectangle rect, PdfName highlight) => ff.SetWidget(rect.r, highlight.n);
		public virtual void setFieldName(string name) => ff.FieldName = name;
		public virtual void setUserName(string name) => ff.UserName = name;
	}

	/// <summary>Builds a text form field; getTextField gives it.</summary>
	public class TextField
	{
		/// <summary>
		/// Only the constructor and getTextField are here, without iText's setters for text, font,
		/// options and the rest, so the field keeps the package's defaults.
		/// </summary>
		private readonly it.TextField tf;
		public TextField(PdfWriter writer, Rectangle box, string fieldName) { tf = new it.TextField(writer.w, box.r, fieldName); }
		public virtual PdfFormField getTextField() => new PdfFormField(Bridge.Run(() => tf.GetTextField()));
	}

	/// <summary>
	/// Builds a check box or radio field. Its settings are the protected fields that subclasses
	/// read; getAppearance and getRealFont hand them to the package's RadioCheckField.
	/// </summary>
	public class RadioCheckField
	{
		protected internal PdfWriter writer;
		protected internal Rectangle box;
		protected internal string fieldName;
		protected internal string onValue;
		protected internal int options;
		protected internal string text;
		protected internal int rotation;
		protected internal float borderWidth = it.BaseField.BORDER_WIDTH_THIN;
		protected internal int borderStyle = it.PdfBorderDictionary.STYLE_SOLID;
		protected internal java.awt.Color borderColor;
		protected internal java.awt.Color backgroundColor;
		protected internal java.awt.Color textColor;
		protected internal BaseFont font;
		protected internal float fontSize;
		protected internal int visibility;

		public RadioCheckField(PdfWriter writer, Rectangle box, string fieldName, string onValue)
		{
			this.writer = writer;
			this.box = box;
			this.fieldName = fieldName;
			this.onValue = onValue;
		}

		/// <summary>
		/// Each call builds a fresh package field from the fields above. Check type and checked
		/// state are never passed, so they stay at the package's defaults, and iText's setters such
		/// as setBorderColor and setChecked are absent here.
		/// </summary>
		private it.RadioCheckField Field()
		{
			it.RadioCheckField f = new it.RadioCheckField(writer.w, box.r, fieldName, onValue);
			f.Options = options;
			f.Text = text;
			f.Rotation = rotation;
			f.BorderWidth = borderWidth;
			f.BorderStyle = borderStyle;
			f.BorderColor = Bridge.ToBase(borderColor);
			f.BackgroundColor = Bridge.ToBase(backgroundColor);
			f.TextColor = Bridge.ToBase(textColor);
			f.Font = font?.bf;
			f.FontSize = fontSize;
			f.Visibility = visibility;
			return f;
		}

		public virtual PdfFormField getCheckField() => new PdfFormField(Bridge.Run(() => Field().CheckField));

		public virtual PdfAppearance getAppearance(bool isOn, bool on) => new PdfAppearance(Bridge.Run(() => Field().GetAppearance(isOn, on)));

		/// <summary>The font set, or Zapf Dingbats (the check mark font) when none is.</summary>
		protected internal virtual BaseFont getRealFont() => font ?? BaseFont.createFont("ZapfDingbats", "Cp1252", false);
	}

	public class PdfPCell : Element, IElementSource
	{
		internal readonly it.PdfPCell c;
		iTextSharp.text.IElement IElementSource.Element => c;

		internal PdfPCell(it.PdfPCell c) { this.c = c; }
		public PdfPCell() : this(new it.PdfPCell()) { }
		public PdfPCell(Phrase phrase) : this(new it.PdfPCell(phrase.p)) { }
		public virtual void setBorder(int border) => c.Border = border;
		public virtual void setPadding(float padding) => c.Padding = padding;
		public virtual void setLeading(float fixedLeading, float multipliedLeading) => c.SetLeading(fixedLeading, multipliedLeading);
	}

	public class PdfPTable : Element, IElementSource
	{
		internal readonly it.PdfPTable t;
		iTextSharp.text.IElement IElementSource.Element => t;

		public PdfPTable(float[] relativeWidths) { t = new it.PdfPTable(relativeWidths); }

		public virtual void addCell(PdfPCell cell) => t.AddCell(cell.c);
		public virtual float getTotalHeight() => t.TotalHeight;
		public virtual void setTotalWidth(float totalWidth) => t.TotalWidth = totalWidth;
		public virtual void setSpacingBefore(float spacing) => t.SpacingBefore = spacing;
		public virtual void setSpacingAfter(float spacing) => t.SpacingAfter = spacing;
		public virtual void setWidthPercentage(float percentage) => t.WidthPercentage = percentage;
		public virtual void setHeaderRows(int headerRows) => t.HeaderRows = headerRows;
		public virtual float writeSelectedRows(int rowStart, int rowEnd, float xPos, float yPos, PdfContentByte canvas) => t.WriteSelectedRows(rowStart, rowEnd, xPos, yPos, canvas.cb);
	}

	public class PdfStamper
	{
		private readonly it.PdfStamper s;
		private readonly PdfReader reader;

		public PdfStamper(PdfReader reader, java.io.OutputStream os)
		{
			this.reader = reader;
			s = Bridge.Run(() => new it.PdfStamper(reader.r, Bridge.ToStream(os)));
		}

		public virtual PdfReader getReader() => reader;
		public virtual PdfWriter getWriter() => new PdfWriter(s.Writer);
		public virtual PdfContentByte getOverContent(int pageNum) => s.GetOverContent(pageNum) is it.PdfContentByte cb ? new PdfContentByte(cb) : null;
		public virtual void setFormFlattening(bool flat) => s.FormFlattening = flat;
		public virtual void addAnnotation(PdfAnnotation annot, int page) => s.AddAnnotation(annot.a, page);
		public virtual void close() => Bridge.Run(() => s.Close());
	}

	public class PdfDestination
	{
		internal readonly it.PdfDestination d;
		public PdfDestination(int type, float left, float top, float zoom) { d = new it.PdfDestination(type, left, top, zoom); }
		public PdfDestination(int type, float left, float bottom, float right, float top) { d = new it.PdfDestination(type, left, bottom, right, top); }
	}

	public class PdfAction
	{
		internal readonly it.PdfAction a;
		internal PdfAction(it.PdfAction a) { this.a = a; }

		public static PdfAction gotoLocalPage(int page, PdfDestination dest, PdfWriter writer) => new PdfAction(it.PdfAction.GotoLocalPage(page, dest.d, writer.w));
		public static PdfAction javaScript(string code, PdfWriter writer) => new PdfAction(it.PdfAction.JavaScript(code, writer.w));
		public virtual void next(PdfAction na) => a.Next(na.a);
	}

	public class PdfOutline
	{
		internal readonly it.PdfOutline o;
		internal PdfOutline(it.PdfOutline o) { this.o = o; }
		public PdfOutline(PdfOutline parent, PdfAction action, string title, bool open) : this(new it.PdfOutline(parent.o, action.a, title, open)) { }
	}

	/// <summary>A growable byte buffer for building keys and content.</summary>
	public class ByteBuffer
	{
		private readonly it.ByteBuffer b = new it.ByteBuffer();
		public virtual ByteBuffer append(string str) { b.Append(str); return this; }
		public virtual ByteBuffer append(byte[] bytes) { b.Append(bytes); return this; }
		public virtual byte[] toByteArray() => b.ToByteArray();
	}
}
