namespace com.intuit.cg.fs.fps.api.pdf
{
  /// <summary>
  /// The constants of PdfFontStyle and their name tables: each style maps the base names of the
  /// standard fonts to the styled names (Courier to Courier-Bold, Times-Roman to Times-Italic,
  /// ...). Bold and EMPTY are the names other callers use for BOLD and NORMAL.
  /// </summary>
  public abstract partial class PdfFontStyle
  {
    public static PdfFontStyle Bold => BOLD;
    public static PdfFontStyle EMPTY => NORMAL;

    static PdfFontStyle()
    {
      normalStyle = new NormalFontStyle("NORMAL", 0);
      boldStyle = new BoldFontStyle("BOLD", 1);
      italicStyle = new ItalicFontStyle("ITALIC", 2);
      boldItalicStyle = new BoldItalicFontStyle("BOLDITALIC", 3);
      allValues = new PdfFontStyle[] { normalStyle, boldStyle, italicStyle, boldItalicStyle };
      MIX_IN_BOLD = mixIn(PdfFontName.COURIER_BOLD, PdfFontName.HELVETICA_BOLD, PdfFontName.TIMES_BOLD);
      MIX_IN_ITALIC = mixIn(PdfFontName.COURIER_OBLIQUE, PdfFontName.HELVETICA_OBLIQUE, PdfFontName.TIMES_ITALIC);
      MIX_IN_BOLDITALIC = mixIn(PdfFontName.COURIER_BOLD_OBLIQUE, PdfFontName.HELVETICA_BOLD_OBLIQUE, PdfFontName.TIMES_BOLD_ITALIC);
    }

    private static java.util.Map mixIn(string courier, string helvetica, string times)
    {
      java.util.Map map = new java.util.HashMap();
      map.put(PdfFontName.COURIER, courier);
      map.put(PdfFontName.HELVETICA, helvetica);
      map.put(PdfFontName.TIMES_ROMAN, times);
      return java.util.Collections.unmodifiableMap(map);
    }

    internal sealed partial class NormalFontStyle
    {
      internal NormalFontStyle(string name, int ordinal) : base(name, ordinal, false, false)
      {
      }
    }

    internal sealed partial class BoldFontStyle
    {
      internal BoldFontStyle(string name, int ordinal) : base(name, ordinal, true, false)
      {
      }
    }

    internal sealed partial class ItalicFontStyle
    {
      internal ItalicFontStyle(string name, int ordinal) : base(name, ordinal, false, true)
      {
      }
    }

    internal sealed partial class BoldItalicFontStyle
    {
      internal BoldItalicFontStyle(string name, int ordinal) : base(name, ordinal, true, true)
      {
      }
    }
  }
}
