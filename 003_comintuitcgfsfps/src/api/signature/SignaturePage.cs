/*
 * Describes one page in a form: its number, a PdfRegion for the page, and the SignatureField
 * entries placed on it. Values are stored as given, and nothing here checks that field regions
 * fall inside the page region.
 */
using System;
using java.util;

namespace com.intuit.cg.fs.fps.api.signature
{
	public class SignaturePage : java.lang.Object
	{
		private int number;

		private com.intuit.cg.fs.fps.api.pdf.PdfRegion region;

		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureField;>;")]
		private List fields;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(ILcom/intuit/cg/fs/fps/api/pdf/PdfRegion;Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureField;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			169,
			104,
			103,
			103,
			103
		})]
		public SignaturePage(int number, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, List fields)
		{
			SignaturePage _ = this;
			// Stored without a range check, so zero, negative or repeated page numbers are kept as
			// passed.
			this.number = number;
			this.region = region;
			// Keeps the caller's list reference rather than a copy, so later changes to that list
			// change this page's fields.
			this.fields = fields;
		}

		public virtual int getNumber()
		{
			return number;
		}

		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getRegion()
		{
			return region;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureField;>;")]
		public virtual List getFields()
		{
			// Returns the stored list itself, not a copy.
			return fields;
		}
	}
}
