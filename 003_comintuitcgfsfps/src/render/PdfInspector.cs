namespace com.intuit.cg.fs.fps.render
{
	/// <summary>
	/// The page boxes of a form's PDF, as ScaleInfo reads them (pages numbered from 1).
	/// </summary>
	public interface PdfInspector
	{
		int getPageCount();

		com.belvolio.text.Rectangle getCropBox(int pageNumber);

		com.belvolio.text.Rectangle getArtBox(int pageNumber);
	}
}
