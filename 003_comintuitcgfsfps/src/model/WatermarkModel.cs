/*
 * Pairs a watermark template with the text to stamp, and exposes the template's font, color,
 * opacity, scale, justification and page-region settings through getters that forward to it. Only
 * the text is held by the model itself, so a null template makes every other getter fail.
 */
namespace com.intuit.cg.fs.fps.model
{
    using WatermarkTemplate = com.intuit.cg.fs.fps.template.WatermarkTemplate;
    using Optional = java.util.Optional;
    using PdfJustification = com.intuit.cg.fs.fps.api.pdf.PdfJustification;
    using PdfRegion = com.intuit.cg.fs.fps.api.pdf.PdfRegion;


    /// <summary>
    /// {@link WatermarkModel} delegates watermarking configuration to the
    /// {@link WatermarkTemplate}.
    /// </summary>
    public class WatermarkModel
    {
        // the template to pass along
        private WatermarkTemplate template;

        // the text to include on the watermark
        private string text;

        /// <summary>
        /// Neither argument is checked; a null text is simply returned by getText.
        /// </summary>
        public WatermarkModel(WatermarkTemplate template, string text)
        {
            this.template = template;
            this.text = text;
        }

        public virtual string getFontName()
        {
            return template.getFontName();
        }

        public virtual float getFontSize()
        {
            return template.getFontSize();
        }

        public virtual float getFontOpacity()
        {
            return template.getFontOpacity();
        }

        public virtual Optional getFontColor()
        {
            return template.getFontColor();
        }

        public virtual string getText()
        {
            return text;
        }

        public virtual PdfJustification getJustification()
        {
            return template.getJustification();
        }

        /// <summary>
        /// The template computes the region from the given page size, so placement can differ per
        /// page.
        /// </summary>
        public virtual PdfRegion getRegionForPage(PdfRegion pageSize)
        {
            return template.getRegionForPage(pageSize);
        }

        public virtual Optional getScale()
        {
            return template.getScale();
        }

        /// <summary>
        /// Returns the template's type, not the watermark text, so models sharing a template print
        /// alike.
        /// </summary>
        public override string ToString()
        {
            return template.getType();
        }
    }
}
