namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.pdfinfo;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.pdf;
	using Field = com.intuit.cg.fs.fps.format.Field;

	/// <summary>
	/// A field whose value is drawn as a barcode of the kind its barcode settings name; a text field
	/// to the legacy writer calls, which take a barcode's field as one.
	/// </summary>
	public class BarcodeFieldTemplate : TextFieldTemplate
	{
		private readonly FpsBarcode barcode;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BarcodeFieldTemplate(PdfInfoField field, PdfInfoRegion region, PfmlBaseField pfField, float rotation, FpsBarcode barcode) : base(field, region, pfField, rotation)
		{
			this.barcode = barcode;
		}

		public virtual FpsBarcode getBarcode()
		{
			return barcode;
		}

		public override bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment)
		{
			return renderValue(writer, field.getFormattedValue(inCtx, outCtx));
		}

		/// <summary>Empty values draw nothing; an unknown barcode name draws nothing either.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool renderValue(PageWriter writer, string value)
		{
			if (com.intuit.cg.fs.fps.util.StringUtil.isEmpty(value))
			{
				return false;
			}
			string name = barcode.getName();
			if (FpsBarcode.BARCODE_25.Equals(name))
			{
				return writer.addBarcode25(this, value, barcode);
			}
			if (FpsBarcode.BARCODE_39.Equals(name))
			{
				return writer.addBarcode39(this, value, barcode);
			}
			if (FpsBarcode.BARCODE_417.Equals(name) || FpsBarcode.BARCODE_M417.Equals(name))
			{
				return writer.addBarcode417(this, value, barcode);
			}
			if (FpsBarcode.BARCODE_QR.Equals(name))
			{
				return writer.addBarcodeQR(this, value, barcode);
			}
			if (FpsBarcode.BARCODE_DM.Equals(name))
			{
				return writer.addBarcodeDM(this, value, barcode);
			}
			return false;
		}
	}
}
