/*
 * Swaps the content of each imported page for a blank page with the same orientation, so callers
 * get a document with the layout of the source but none of its content. Two single-page blank
 * PDFs, one PORTRAIT_LETTER and one LANDSCAPE_LEGAL, are rendered to bytes once when the class is
 * initialized. Each importPage call measures the source page with isLandscape and opens a new
 * reader over the matching bytes. It then hands page 1 of that blank document to the inherited
 * forwarding importPage in place of the real page.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using java.io;
using java.util.function;

namespace com.intuit.cg.fs.fps.pdf
{
	public sealed class PdfDocumentDataOnlyAdapter : PdfDocumentProxy
	{
        /// <summary>
        /// Bytes of a finished one-page blank document, shared read-only by every instance; each
        /// import opens its own reader over them.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
        private static byte[] EMPTY_PORTRAIT;

        [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static byte[] EMPTY_LANDSCAPE;

		[LineNumberTable(new byte[] { 159, 160, 111 })]
		static PdfDocumentDataOnlyAdapter()
		{
            // Both templates are built during type initialization, so a failure in the PDF factory
            // here makes the type unusable rather than failing a single import.
            EMPTY_PORTRAIT = createEmptyPageDocument(PdfRegion.PORTRAIT_LETTER);
			EMPTY_LANDSCAPE = createEmptyPageDocument(PdfRegion.LANDSCAPE_LEGAL);
		}

		[LineNumberTable(new byte[] { 159, 165, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PdfDocumentDataOnlyAdapter(PdfDocument actual) : base(actual)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 3, 136, 103, 111, 127, 17, 9, 226, 61 })]
		private bool isLandscape(PdfDocument actual, int pageNumber)
		{
            // The page is opened here and closed on both paths below, so each orientation check
            // does not leave a page handle open.
            var page = actual.getPage(pageNumber);
			bool landscape;
			try
			{
				var region = page.getCropBox();
				// Landscape means a wider crop box or a quarter-turn rotation: 792x612 at rotation
				// 0 is landscape, 612x792 at 90 is landscape, and 612x792 at 180 is portrait.
				landscape = region.getWidth() > region.getHeight() || (region.getRotation() != 0 && region.getRotation() != 180);
			}
			catch (System.Exception exception)
			{
                // The page is closed before the original exception is rethrown, and a failure
                // while closing is attached to it as suppressed so it does not hide the first
                // error.
                if (page != null)
                {
                    try
                    {
                        page.close();
                    }
                    catch (System.Exception closeFailure)
                    {
                        java.lang.Throwable.instancehelper_addSuppressed(exception, closeFailure);
                    }
                }
                throw;
			}
			if (page != null)
				page.close();
			return landscape;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(63)]
		private static PdfDocument emptyPageReader(byte[] data)
		{
			// A new reader is opened on every call, so each import gets its own document over the
			// shared template bytes.
			return PdfFactoryProvider.getFactory().reader(data).open();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 18, 134, 145, 122, 235, 61, 255, 18, 69 })]
		private static byte[] createEmptyPageDocument(PdfRegion region)
		{
			ByteArrayOutputStream byteStream = new ByteArrayOutputStream();

            // The creator writes into byteStream, which is the only output of this method.
            PdfDocument emptyPortraitDoc = PdfFactoryProvider.getFactory().creator(byteStream).open();
			try
			{
				emptyPortraitDoc.addPage(region);
			}
			catch (System.Exception exception)
			{
				if (emptyPortraitDoc != null)
				{
					try
					{
						emptyPortraitDoc.close();
					}
					catch (System.Exception closeFailure)
					{
						java.lang.Throwable.instancehelper_addSuppressed(exception, closeFailure);
					}
				}
				throw;
			}
			if (emptyPortraitDoc != null)
				emptyPortraitDoc.close();
			// The bytes are read only after the creator has been closed, so they hold the finished
			// document.
			return byteStream.toByteArray();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 172, 106, 108, 171 })]
		public override PdfPage importPage(PdfDocument reader, int pageNumber)
		{
			// The source reader is used only to pick the orientation; none of its page content
			// reaches the target.
			PdfDocument emptyPage = isLandscape(reader, pageNumber) ? emptyPageReader(EMPTY_LANDSCAPE) : emptyPageReader(EMPTY_PORTRAIT);

			// Page 1 is always correct because both templates contain exactly one page.
			return base.importPage(emptyPage, 1);
		}

		[Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;ILjava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;)Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 184, 106, 108, 171, 106 })]
		public override PdfDocument importPage(PdfDocument reader, int pageNumber, Consumer modifier)
		{
			PdfDocument emptyPage = isLandscape(reader, pageNumber) ? emptyPageReader(EMPTY_LANDSCAPE) : emptyPageReader(EMPTY_PORTRAIT);
			base.importPage(emptyPage, 1, modifier);
			// Returns this proxy, not the wrapped document, so chained calls keep going through
			// the blank-page substitution.
			return this;
		}
	}
}
