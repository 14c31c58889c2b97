/*
 * Supplies iText-backed form writers and registers fonts from a directory. Font registration
 * checks the directory and its OCR-A font file before passing the directory to FontManager. Form
 * creation wraps the page list in an ITextFormWriter.
 */
using System.Collections.Generic;

using iTextImage = com.belvolio.text.Image;
using BaseFont = com.belvolio.text.pdf.BaseFont;
using File = java.io.File;
using Factory = com.intuit.cg.fs.fps.api.pdf.Factory;
using FormWriter = com.intuit.cg.fs.fps.api.pdf.LegacyFormWriter;


namespace com.intuit.cg.fs.fps.pdf {
/// <summary>
/// Implementation of <seealso cref="Factory"/> interface.
/// </summary>
public class ITextFactory : Factory {

	/// <summary>
	/// Constructor </summary>
	public ITextFactory() {
		// just the default constructor
	}

	public override void registerFonts(File fontsDir) {
		assertNotNull(fontsDir, "Expected Fonts Directory; null specified.");
		assertExists(fontsDir, "Expected Fonts Directory (" + fontsDir.getAbsolutePath() + ") to exist; but it does not.");
		File ocrFont = new File(fontsDir, "OCR-A___.pfb");
		// This check stops with a message pointing at a likely wrong directory before FontManager
		// ever sees it.
		assertExists(ocrFont, "Expected Fonts Directory to contain 'OCR-A___.pfb' file; but it does not. Check that fonts directory specified correctly.");
		FontManager.registerFonts(fontsDir, null);
	}
	public override FormWriter createForm(java.util.List pages) {
		return new ITextFormWriter(pages);
	}

}

}
