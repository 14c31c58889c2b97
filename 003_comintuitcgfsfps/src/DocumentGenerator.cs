/*
 * Produces a generated document as bytes held in a memory stream.
 */
using com.intuit.cg.fs.fps;
namespace com.intuit.cg.fs.fps
{
	public interface DocumentGenerator
	{
		java.io.ByteArrayOutputStream generate();
	}
}
