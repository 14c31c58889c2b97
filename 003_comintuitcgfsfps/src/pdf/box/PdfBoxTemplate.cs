/*
 * Exposes a PDFBox form XObject through the PdfTemplate interface, reporting its size from the
 * form's bounding box. getActual hands the wrapped form to other code in this assembly, and the
 * constructor is internal, so templates are only made here.
 */
using System;
namespace com.intuit.cg.fs.fps.pdf.box
{
	using global::com.intuit.cg.fs.fps.api.pdf;
	using global::IKVM.Attributes;
	using global::org.apache.pdfbox.pdmodel.common;
	using global::org.apache.pdfbox.pdmodel.graphics.form;
	
	using PDFormXObject = org.apache.pdfbox.pdmodel.graphics.form.PDFormXObject;
	
	public class PdfBoxTemplate : global::java.lang.Object, PdfTemplate
	{
		private PDFormXObject actual;
		
		internal virtual PDFormXObject getActual()
		{
			return actual;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 161, 104, 103})]
		internal PdfBoxTemplate(PDFormXObject actual)
		{
			this.actual = actual;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 173, 108})]
		public virtual float getWidth()
		{
			// The bounding box is read on every call, so width and height follow any change to the
			// form's BBox; PDRectangle gives width as upper-right x minus lower-left x.
			PDRectangle bbox = actual.getBBox();
			return bbox.getWidth();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 180, 108})]
		public virtual float getHeight()
		{
			PDRectangle bbox = actual.getBBox();
			return bbox.getHeight();
		}
	}
}
