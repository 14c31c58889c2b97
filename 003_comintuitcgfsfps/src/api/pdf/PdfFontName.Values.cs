namespace com.intuit.cg.fs.fps.api.pdf
{
  /// <summary>
  /// The tables of PdfFontName: the alternate names of the standard fonts (as other programs
  /// name them) with their standard names, and the fallback font that the override handler may
  /// replace before the default font is taken.
  /// </summary>
  public partial class PdfFontName
  {
    public static readonly java.util.Optional FINANCIAL_HAN_SOLID = java.util.Optional.of("FinancialHanSolid");

    static PdfFontName()
    {
      defaultAsOptional = java.util.Optional.of(DEFAULT);
      STANDARD_FONT_LOOKUP = (java.util.Map)java.util.stream.Stream.of(new object[]
      {
        new java.util.AbstractMap.SimpleEntry("Arial", HELVETICA),
        new java.util.AbstractMap.SimpleEntry("ArialMT", HELVETICA),
        new java.util.AbstractMap.SimpleEntry("Arial-BoldMT", HELVETICA_BOLD),
        new java.util.AbstractMap.SimpleEntry("Courier New", COURIER),
        new java.util.AbstractMap.SimpleEntry("CourierNew", COURIER),
        new java.util.AbstractMap.SimpleEntry("CourierNewPSMT", COURIER),
        new java.util.AbstractMap.SimpleEntry("Times New Roman", TIMES_ROMAN),
        new java.util.AbstractMap.SimpleEntry("TimesNewRoman", TIMES_ROMAN),
        new java.util.AbstractMap.SimpleEntry("TimesNewRomanPSMT", TIMES_ROMAN),
        new java.util.AbstractMap.SimpleEntry("Times", TIMES_ROMAN),
        new java.util.AbstractMap.SimpleEntry("OCRA", OCR_A),
        new java.util.AbstractMap.SimpleEntry("OCR-A-Regular", OCR_A)
      }).collect(java.util.stream.Collectors.toMap(new EntryKeyFunction(), new EntryValueFunction()));
    }
  }
}
