/*
 * Picks a form writer by model type: report models get a writer built on the PdfCopy, and every
 * other model gets one built on the form reader.
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using com.intuit.cg.fs.fps.model;
using com.belvolio.text.pdf;
namespace com.intuit.cg.fs.fps.pdf.itext
{
	
	
	public class ITextFormWriterFactory : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 157, 136, 208, 174
		})]
		public static ITextFormWriter createFormWriter(FormModel formModel, ITextDocumentWriter documentWriter, ITextFormReader formReader, PdfCopy pdfCopy)
		{
			ITextFormWriter result;
			// Any non-report model goes to the PdfFormModel cast, where a model of another type
			// throws InvalidCastException and a null model passes through as null.
			if (formModel is ReportFormModel)
			{
				result = new ITextReportFormWriter((ReportFormModel)formModel, documentWriter, pdfCopy);
			}
			else
			{
				result = new ITextPdfFormWriter((PdfFormModel)formModel, documentWriter, formReader);
			}
			return result;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(8)]
		public ITextFormWriterFactory() : base()
		{
		}
	}
}
