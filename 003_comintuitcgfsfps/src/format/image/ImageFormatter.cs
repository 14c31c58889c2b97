/*
 * A formatter that reports itself as an image and asks for centered justification.
 */
using IKVM.Attributes;
using java.lang;
using Justification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;

namespace com.intuit.cg.fs.fps.format.image
{
	public class ImageFormatter : AbstractFormatter
	{
		[LineNumberTable(new byte[]
		{
			159,
			164,
			102
		})]
		public ImageFormatter()
		{
		}

		public override bool isImage()
		{
			return true;
		}

		[LineNumberTable(34)]
		public override Justification getJustification()
		{
			return Justification.CENTER;
		}
	}
}
