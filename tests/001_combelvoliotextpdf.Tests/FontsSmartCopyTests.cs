using System.IO;
using System.Linq;
using com.belvolio.text.pdf;
using Xunit;
using itx = iTextSharp.text;
using it = iTextSharp.text.pdf;

namespace combelvoliotextpdf.Tests
{
	public class FontsSmartCopyTests
	{
		/// <summary>
		/// Two pages, each drawing its own copy of the same image: the source file holds the
		/// image stream twice, with identical dictionary and bytes.
		/// </summary>
		private static byte[] TwoPagesWithTheSameImage()
		{
			// A 16 by 16 image with one 8-bit component takes one byte per pixel, so 256 bytes.
			// The byte cast wraps i * 7 past 255.
			byte[] pixels = new byte[16 * 16];
			for (int i = 0; i < pixels.Length; i++)
				pixels[i] = (byte)(i * 7);
			MemoryStream ms = new MemoryStream();
			itx.Document document = new itx.Document(itx.PageSize.Letter);
			it.PdfWriter.GetInstance(document, ms);
			document.Open();
			for (int page = 0; page < 2; page++)
			{
				if (page > 0)
					document.NewPage();
				// Each page gets a new Image instance, so the writer stores two image streams
				// rather than one shared stream.
				itx.Image image = itx.Image.GetInstance(16, 16, 1, 8, pixels);
				image.SetAbsolutePosition(100, 100);
				document.Add(image);
			}
			document.Close();
			return ms.ToArray();
		}

		private static int ImageStreams(it.PdfReader reader)
		{
			int count = 0;
			// Object numbers start at 1 because entry 0 of the cross-reference table is not an
			// object.
			for (int i = 1; i < reader.XrefSize; i++)
				if (reader.GetPdfObject(i) is it.PrStream stream && it.PdfName.Image.Equals(stream.Get(it.PdfName.Subtype)))
					count++;
			return count;
		}

		private static it.PdfIndirectReference PageImage(it.PdfReader reader, int page)
		{
			it.PdfDictionary xobjects = reader.GetPageN(page).GetAsDict(it.PdfName.Resources).GetAsDict(it.PdfName.Xobject);
			// Returns the first XObject. Each page here draws exactly one image.
			foreach (it.PdfName key in xobjects.Keys)
				return (it.PdfIndirectReference)xobjects.Get(key);
			return null;
		}

		[Fact]
		public void CopyStoresTheImageSharedByTwoPagesOnce()
		{
			byte[] source = TwoPagesWithTheSameImage();
			// Confirms that the source really holds the image twice. Otherwise a single stream in
			// the copy would prove nothing.
			Assert.Equal(2, ImageStreams(new it.PdfReader(source)));

			com.belvolio.text.Document document = new com.belvolio.text.Document();
			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			FontsSmartCopy copy = new FontsSmartCopy(document, new BaseFont[0], output);
			document.open();
			PdfReader reader = new PdfReader(source);
			for (int page = 1; page <= reader.getNumberOfPages(); page++)
				copy.addPage(copy.getImportedPage(reader, page));
			document.close();

			it.PdfReader copied = new it.PdfReader(output.toByteArray());
			Assert.Equal(2, copied.NumberOfPages);
			Assert.Equal(1, ImageStreams(copied));
			// Both pages must refer to the same object number, not to two equal streams.
			Assert.Equal(PageImage(copied, 1).Number, PageImage(copied, 2).Number);
		}

		/// <summary>
		/// The same page read by two readers, each copy stamped with the same box: the copied
		/// pages share their content streams, the page's own and those of the stamp.
		/// </summary>
		[Fact]
		public void CopyStoresTheContentsOfTheSamePageFromTwoReadersOnce()
		{
			MemoryStream source = new MemoryStream();
			itx.Document page = new itx.Document(itx.PageSize.Letter);
			it.PdfWriter.GetInstance(page, source);
			page.Open();
			page.Add(new itx.Paragraph("The same page"));
			page.Close();

			com.belvolio.text.Document document = new com.belvolio.text.Document();
			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			FontsSmartCopy copy = new FontsSmartCopy(document, new BaseFont[0], output);
			document.open();
			for (int reader = 0; reader < 2; reader++)
			{
				// A fresh reader each round means the copy cannot recognise the page by its
				// reader. It has to match the streams by their content.
				PdfImportedPage imported = copy.getImportedPage(new PdfReader(source.ToArray()), 1);
				PdfCopy.PageStamp stamp = copy.createPageStamp(imported);
				PdfContentByte over = stamp.getOverContent();
				over.rectangle(72, 72, 144, 36);
				over.stroke();
				stamp.alterContents();
				copy.addPage(imported);
			}
			document.close();

			// Read without the package's splitting of shared page contents.
			it.PdfReader copied = new it.PdfReader(new it.RandomAccessFileOrArray(output.toByteArray()), null);
			// Three content streams per page: the page's own stream and the ones the stamp adds.
			Assert.Equal(new[] { 3, 3 }, new[] { 1, 2 }.Select(p => copied.GetPageN(p).GetAsArray(it.PdfName.Contents).Size));
			Assert.Equal(Contents(copied, 1), Contents(copied, 2));
		}

		private static int[] Contents(it.PdfReader reader, int page) =>
			reader.GetPageN(page).GetAsArray(it.PdfName.Contents).ArrayList.Select(o => ((it.PdfIndirectReference)o).Number).ToArray();
	}
}
