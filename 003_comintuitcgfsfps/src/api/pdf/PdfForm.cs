/*
 * Gives access to a PDF form's fields as one Container.
 */
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
namespace com.intuit.cg.fs.fps.api.pdf
{
	public interface PdfForm
	{
		com.intuit.cg.fs.fps.util.Container getFields();
	}
}
