using PrintType = com.intuit.service.fps.api.PrintType;
using PdfPoint = com.intuit.cg.fs.fps.api.pdf.PdfPoint;

namespace com.intuit.cg.fs.fps.api
{
	/// <summary>
	/// Options for one print job: what extra content prints (itemizations, statements, smart
	/// worksheets, annotations), the print type, the watermark texts, page policy, fonts and
	/// offsets. Setters return this so calls can be chained; the copy constructor gives an
	/// independent copy that a form-level override may change.
	/// </summary>
	public class PrintOptions : java.lang.Object
	{
		private bool itemizations;
		private bool explanations;
		private bool continuations;
		private bool forceAllSupportingStatements;
		private bool smartWorksheets;
		private bool annotations;
		private bool maskPII;
		private bool collectSignatures;
		private bool skipFillSignatures;
		private bool bookmarks;
		private bool preview;
		private PagePolicy pagePolicy;
		private PrintType printType;
		private PrintOptionsOverrideHandler printOptionsOverrideHandler;
		private string encyptionPassword;
		private string previewWatermark;
		private string nonFinalWatermark;
		private string noFileWatermark;
		private string noMailWatermark;
		private string eFileOnlyWatermark;
		private string maskPIIWatermark;
		private string customClientWatermark;
		private string fontColor;
		private string[] filterPaths;
		private java.util.Map fontOverrides;
		private PdfPoint dataRenderOffset;
		private string creator;

		public PrintOptions()
		{
			// Defaults: bookmarks on, only pages with data, normal print type, identity override,
			// no filters, no font overrides and no offset.
			this.bookmarks = true;
			this.pagePolicy = PagePolicy.Restricted;
			this.printType = PrintType.NORMAL;
			this.printOptionsOverrideHandler = PrintOptionsOverrideHandler.identity();
			this.filterPaths = new string[0];
			this.fontOverrides = new java.util.LinkedHashMap();
			this.dataRenderOffset = PdfPoint.ORIGIN;
		}

		public PrintOptions(PrintOptions source) : this()
		{
			// A null source gives the same defaults as the no-argument constructor.
			if (source == null)
			{
				return;
			}
			this.itemizations = source.itemizations;
			this.explanations = source.explanations;
			this.continuations = source.continuations;
			this.forceAllSupportingStatements = source.forceAllSupportingStatements;
			this.smartWorksheets = source.smartWorksheets;
			this.annotations = source.annotations;
			this.maskPII = source.maskPII;
			this.collectSignatures = source.collectSignatures;
			this.skipFillSignatures = source.skipFillSignatures;
			this.bookmarks = source.bookmarks;
			this.preview = source.preview;
			this.pagePolicy = source.pagePolicy;
			this.printType = source.printType;
			// The override handler is shared with the source, not copied.
			this.printOptionsOverrideHandler = source.printOptionsOverrideHandler;
			this.encyptionPassword = source.encyptionPassword;
			this.previewWatermark = source.previewWatermark;
			this.nonFinalWatermark = source.nonFinalWatermark;
			this.noFileWatermark = source.noFileWatermark;
			this.noMailWatermark = source.noMailWatermark;
			this.eFileOnlyWatermark = source.eFileOnlyWatermark;
			this.maskPIIWatermark = source.maskPIIWatermark;
			this.customClientWatermark = source.customClientWatermark;
			this.fontColor = source.fontColor;
			this.filterPaths = source.filterPaths;
			// Font overrides get a map of their own, so addFontOverride on the copy leaves the
			// source unchanged.
			this.fontOverrides = new java.util.LinkedHashMap(source.fontOverrides);
			this.dataRenderOffset = source.dataRenderOffset;
			this.creator = source.creator;
		}

		public virtual PrintOptions setItemizations(bool value) { this.itemizations = value; return this; }
		public virtual bool isItemizations() { return itemizations; }
		public virtual PrintOptions setExplanations(bool value) { this.explanations = value; return this; }
		public virtual bool isExplanations() { return explanations; }
		public virtual PrintOptions setContinuations(bool value) { this.continuations = value; return this; }
		public virtual bool isContinuations() { return continuations; }
		public virtual PrintOptions setForceAllSupportingStatements(bool value) { this.forceAllSupportingStatements = value; return this; }
		public virtual bool isForceAllSupportingStatements() { return forceAllSupportingStatements; }
		public virtual PrintOptions setSmartWorksheets(bool value) { this.smartWorksheets = value; return this; }
		public virtual bool isSmartWorksheets() { return smartWorksheets; }
		public virtual PrintOptions setAnnotations(bool value) { this.annotations = value; return this; }
		public virtual bool isAnnotations() { return annotations; }
		public virtual PrintOptions setMaskPII(bool value) { this.maskPII = value; return this; }
		public virtual bool isMaskPII() { return maskPII; }
		public virtual PrintOptions setCollectSignatures(bool value) { this.collectSignatures = value; return this; }
		public virtual bool isCollectSignatures() { return collectSignatures; }
		public virtual PrintOptions setSkipFillSignatures(bool value) { this.skipFillSignatures = value; return this; }
		public virtual bool isSkipFillSignatures() { return skipFillSignatures; }
		public virtual PrintOptions setBookmarks(bool value) { this.bookmarks = value; return this; }
		public virtual bool isBookmarks() { return bookmarks; }
		public virtual PrintOptions setPreview(bool value) { this.preview = value; return this; }
		public virtual bool isPreview() { return preview; }

		public virtual PrintOptions setPagePolicy(PagePolicy value) { this.pagePolicy = value; return this; }
		public virtual PagePolicy getPagePolicy() { return pagePolicy; }

		public virtual PrintOptions setPrintType(PrintType value) { this.printType = value; return this; }
		public virtual PrintType getPrintType() { return printType; }
		/// <summary>
		/// At most one of these checks is true; NORMAL makes all of them false.
		/// </summary>
		public virtual bool isBlank() { return printType == PrintType.BLANK; }
		public virtual bool isApprovalBlank() { return printType == PrintType.APPROVAL_BLANK; }
		public virtual bool isDataOnly() { return printType == PrintType.DATA_ONLY; }
		public virtual bool isValuesOnly() { return printType == PrintType.VALUES_ONLY; }
		public virtual bool isValuesAndPdf() { return printType == PrintType.VALUES_AND_PDF; }

		/// <summary>
		/// The handler gets each form's identity and a copy of these options, and returns the
		/// options that form prints with.
		/// </summary>
		public virtual PrintOptions setPrintOptionsOverrideHandler(PrintOptionsOverrideHandler handler)
		{
			// Null restores the identity handler, so getPrintOptionsOverrideHandler never returns
			// null.
			this.printOptionsOverrideHandler = handler != null ? handler : PrintOptionsOverrideHandler.identity();
			return this;
		}
		public virtual PrintOptionsOverrideHandler getPrintOptionsOverrideHandler() { return printOptionsOverrideHandler; }

		/// <summary>
		/// A null password leaves the PDF unencrypted.
		/// </summary>
		public virtual PrintOptions setEncyptionPassword(string value) { this.encyptionPassword = value; return this; }
		public virtual string getEncyptionPassword() { return encyptionPassword; }

		public virtual PrintOptions setPreviewWatermark(string value) { this.previewWatermark = value; return this; }
		public virtual string getPreviewWatermark() { return previewWatermark; }
		public virtual PrintOptions setNonFinalWatermark(string value) { this.nonFinalWatermark = value; return this; }
		public virtual string getNonFinalWatermark() { return nonFinalWatermark; }
		public virtual PrintOptions setNoFileWatermark(string value) { this.noFileWatermark = value; return this; }
		public virtual string getNoFileWatermark() { return noFileWatermark; }
		public virtual PrintOptions setNoMailWatermark(string value) { this.noMailWatermark = value; return this; }
		public virtual string getNoMailWatermark() { return noMailWatermark; }
		public virtual PrintOptions setEFileOnlyWatermark(string value) { this.eFileOnlyWatermark = value; return this; }
		public virtual string getEFileOnlyWatermark() { return eFileOnlyWatermark; }
		public virtual PrintOptions setMaskPIIWatermark(string value) { this.maskPIIWatermark = value; return this; }
		public virtual string getMaskPIIWatermark() { return maskPIIWatermark; }
		public virtual PrintOptions setCustomClientWatermark(string value) { this.customClientWatermark = value; return this; }
		public virtual string getCustomClientWatermark() { return customClientWatermark; }

		/// <summary>
		/// The colour data is drawn in, as given in the print job (empty when not set).
		/// </summary>
		public virtual PrintOptions setFontColor(string value) { this.fontColor = value; return this; }
		/// <summary>
		/// An unset colour reads as an empty Optional rather than null.
		/// </summary>
		public virtual java.util.Optional getFontColor() { return java.util.Optional.ofNullable(fontColor); }

		/// <summary>
		/// Null becomes an empty array, so getFilterPaths never returns null.
		/// </summary>
		public virtual PrintOptions setFilterPaths(string[] value) { this.filterPaths = value != null ? value : new string[0]; return this; }
		public virtual string[] getFilterPaths() { return filterPaths; }

		/// <summary>
		/// Replaces the font named select by substitute wherever a field asks for it.
		/// </summary>
		public virtual PrintOptions addFontOverride(string select, string substitute)
		{
			// A null font name is ignored; a null substitute is stored, and getFontToUse then
			// returns null, which keeps the requested font.
			if (select != null)
			{
				fontOverrides.put(select, substitute);
			}
			return this;
		}
		public virtual FontOverrideHandler getFontOverrideHandler()
		{
			// With no overrides the shared identity handler is returned; otherwise a new handler
			// with its own copy of the map, so later addFontOverride calls leave it unchanged.
			return fontOverrides.isEmpty() ? FontOverrideHandler.identity() : new FontOverrideHandler(fontOverrides);
		}

		/// <summary>
		/// Moves all data by the given offsets, in points.
		/// </summary>
		public virtual PrintOptions setDataRenderOffset(float horizontalOffset, float verticalOffset)
		{
			// Replaces any earlier offset; repeated calls do not add up.
			this.dataRenderOffset = PdfPoint.create(horizontalOffset, verticalOffset);
			return this;
		}
		public virtual PdfPoint getDataRenderOffset() { return dataRenderOffset; }

		public virtual PrintOptions setCreator(string value) { this.creator = value; return this; }
		public virtual string getCreator() { return creator; }
	}
}
