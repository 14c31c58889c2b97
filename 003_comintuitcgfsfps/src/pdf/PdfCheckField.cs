/*
 * Builds a checkbox form field from the settings inherited from RadioCheckField, storing its
 * normal appearance under the on-value that the constructor passes to the base and also keeps in
 * its own field.
 */
using com.belvolio.text.pdf;


namespace com.intuit.cg.fs.fps.pdf
{
	public class PdfCheckField : RadioCheckField
	{
		private readonly string onValue;

		public PdfCheckField(PdfWriter writer, global::com.belvolio.text.Rectangle region, string physicalId, string onValue)
			: base(writer, region, physicalId, onValue)
		{
			this.onValue = onValue;
		}

		public override PdfFormField getCheckField()
		{
			PdfFormField pdfFormField = PdfFormField.createCheckBox(writer);
			pdfFormField.setWidget(box, PdfAnnotation.HIGHLIGHT_INVERT);
			pdfFormField.setFieldName(fieldName);
			// Option bits 1 and 2 become the PDF field flags with the same values, read-only and
			// required.
			if ((options & 1) != 0)
			{
				pdfFormField.setFieldFlags(1);
			}
			if ((options & 2) != 0)
			{
				pdfFormField.setFieldFlags(2);
			}
			if (text != null)
			{
				pdfFormField.setMKNormalCaption(text);
			}
			if (rotation != 0)
			{
				pdfFormField.setMKRotation(rotation);
			}
			pdfFormField.setBorderStyle(new PdfBorderDictionary(borderWidth, borderStyle, new PdfDashPattern(3f)));
			PdfAppearance pdfAppearance = getAppearance(false, true);
			pdfFormField.setAppearance(PdfAnnotation.APPEARANCE_NORMAL, onValue, pdfAppearance);
			PdfAppearance pdfAppearance2 = (PdfAppearance)pdfAppearance.getDuplicate();
			pdfAppearance2.setFontAndSize(this.getRealFont(), fontSize);
			// With no text colour set, the default appearance uses gray level 0, which is black.
			if (textColor == null)
			{
				pdfAppearance2.setGrayFill(0f);
			}
			else
			{
				pdfAppearance2.setColorFill(textColor);
			}
			pdfFormField.setDefaultAppearanceString(pdfAppearance2);
			if (borderColor != null)
			{
				pdfFormField.setMKBorderColor(borderColor);
			}
			if (backgroundColor != null)
			{
				pdfFormField.setMKBackgroundColor(backgroundColor);
			}
			// Maps visibility to the PDF annotation flag bits 2 (Hidden), 4 (Print) and 32
			// (NoView): 1 gives 6, which is Hidden plus Print, and 3 gives 36, which is NoView
			// plus Print. Case 2 sets no flags, and any other value sets Print only.
			switch (visibility)
			{
			case 1:
				pdfFormField.setFlags(6);
				break;
			case 2:
				break;
			case 3:
				pdfFormField.setFlags(36);
				break;
			default:
				pdfFormField.setFlags(4);
				break;
			}
			return pdfFormField;
		}
	}
}
