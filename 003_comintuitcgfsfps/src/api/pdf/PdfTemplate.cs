/*
 * Reports the width and height of a template that a canvas draws.
 */
using com.intuit.cg.fs.fps.api.pdf;
namespace com.intuit.cg.fs.fps.api.pdf
{
	public interface PdfTemplate
	{
		float getWidth();
		float getHeight();
	}
}
