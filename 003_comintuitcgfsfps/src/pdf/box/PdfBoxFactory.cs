/*
 * Supplies PDFBox-backed documents, fonts and region conversions behind the PdfFactory interface.
 * getFont first turns a name and style into a final font name. It then searches the static
 * base-font map and, failing that, the per-instance map of fonts registered from disk.
 * loadExternalFonts fills that second map: it lists a directory, keeps .pfb files through
 * FontFileFilter and parses each one through FontRegistrar into a Type 1 font tied to the shared
 * FONT_DOCUMENT. The inner classes adapt private methods to the java.util.function interfaces that
 * the stream and Optional calls require.
 */
using System;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using java.lang;
using java.util.function;
using java.io;
using java.util;
using java.nio.file;
using java.util.concurrent;
using org.apache.pdfbox.pdmodel;
using org.apache.pdfbox.pdmodel.common;
using org.apache.pdfbox.pdmodel.font;
using static com.intuit.cg.fs.fps.util.PredicateUtil;
namespace com.intuit.cg.fs.fps.pdf.box {

    public class PdfBoxFactory : PdfFactory {

        internal static PdfFactory instance;
        internal static PdfFont DEFAULT_FONT;

        private static FPSLogger LOGGER;
        private static PDDocument FONT_DOCUMENT;

        /// <summary>
        /// Fonts loaded from .pfb files, keyed by the name read from inside each font rather than
        /// by the file name; a ConcurrentHashMap, so reads and writes need no external locking.
        /// </summary>
        private Map additionalFonts;

        private static Map BASE_FONTS;

        private Optional getBaseFont(string name) {
            return Optional.ofNullable((PdfFont) BASE_FONTS.get(name));
        }

        /// <summary>
        /// Looks only in the registered-font map; a miss logs an error and returns an empty
        /// Optional instead of throwing.
        /// </summary>
        internal virtual Optional loadFont(string name) {
            Optional opt = Optional.ofNullable((PdfFont) additionalFonts.get(name));
            if (!opt.isPresent())
            {
                LOGGER.error(new StringBuilder().append("Could not find registered font: ").append(name).toString());
            }
            return opt;
        }

        private PdfBoxFactory()
            : base() {
            additionalFonts = new ConcurrentHashMap();
        }

        /// <summary>
        /// Case-insensitive extension test: font.pfb and FONT.PFB both pass, while font.afm does
        /// not.
        /// </summary>
        private bool checkForFont(Path p) {
            return p.ToString().ToLower().EndsWith(".pfb", StringComparison.Ordinal);
        }

        private void registerFont(Path p) {
            PDType1Font font;
            try {
                // The stream is closed in the finally block even when parsing fails, so a bad file
                // does not leave a handle open.
                FileInputStream b = new FileInputStream(p.toFile());
                try {
                    font = new PDType1Font(FONT_DOCUMENT, b);
                } finally {
                    b.close();
                }
                LOGGER.info(new StringBuilder().append("Font registered: ").append(font.getName()).toString());

                // A later file whose font reports the same name replaces the earlier entry.
                additionalFonts.put(font.getName(), new PdfBoxFont(font));
            } catch (IOException e)
            {
                LOGGER.error("Could not register font.", e);
            }
        }

        private static string applyStyle(string name, PdfFontStyle style) {
            return style.apply(name);
        }

        protected internal override PdfDocumentBuilder document() {
            return new PdfBoxDocumentBuilder();
        }

        protected internal override void loadExternalFonts(File fontsDir) {
            try {
                // Files.list returns only the directory's direct entries, not subfolders, and
                // keeps the directory open until the stream is closed below.
                java.util.stream.Stream stream = Files.list(fontsDir.toPath());
                try
                {
                    stream.filter(new FontFileFilter(this)).forEach(new FontRegistrar(this));
                }finally {
                    if (stream != null) {
                        stream.close();
                    }
                }
            } catch (IOException h) {
                LOGGER.error("Could not register fonts.", h);
            }
        }

        public override Set getRegisteredFonts() {
            return Collections.emptySet();
        }

        public override PdfFont getDefaultFont() {
            return DEFAULT_FONT;
        }

        public override Optional getFont(string name, PdfFontStyle style) {
            PdfFontStyle normal = PdfFontStyle.NORMAL;
            Objects.requireNonNull(normal);
            // A null or NORMAL style leaves the name as given; any other style is applied to it,
            // so the lookup key is whatever PdfFontStyle.apply returns for that style.
            string name2 = (string) Optional.ofNullable(style).filter(not(new StyleMatcher(normal))).map(new StyleApplier(name)).orElse(name);
            // Base fonts win over registered fonts with the same name.
            Optional font = getBaseFont(name2);
            if (!font.isPresent())
            {
                font = loadFont(name2);
            }
            return font;
        }

        /// <summary>
        /// Passes the lower-left corner and then the width and height, the same order the other
        /// overload hands back to PDRectangle.
        /// </summary>
        public static PdfRegion convert(PDRectangle rect) {
            return new PdfRegion(rect.getLowerLeftX(), rect.getLowerLeftY(), rect.getWidth(), rect.getHeight());
        }

        /// <summary>
        /// Passes left, bottom, width and height to PDRectangle, with width and height taken
        /// from the corner coordinates.
        /// </summary>
        public static PDRectangle convert(PdfRegion region) {
            // For left 10, bottom 20, right 110, top 70 this gives a rectangle at (10, 20) that is
            // 100 wide and 50 high.
            return new PDRectangle(region.getLeft(), region.getBottom(), region.getRight() - region.getLeft(), region.getTop() - region.getBottom());
        }

        public static PdfFactory INSTANCE {
            get {
                return instance;
            }
        }

        private sealed class FontFileFilter : Predicate {

            private readonly PdfBoxFactory factory;

            internal FontFileFilter(PdfBoxFactory factory) {
                this.factory = factory;
            }

            public bool test(object b) {
                return factory.checkForFont((Path) b);
            }

            public Predicate @and(Predicate b) {
                return Predicate.__DefaultMethods.@and(this, b);
            }

            public Predicate negate() {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate b) {
                return Predicate.__DefaultMethods.@or(this, b);
            }
        }

        private sealed class FontRegistrar : Consumer {

            private readonly PdfBoxFactory factory;

            internal FontRegistrar(PdfBoxFactory factory) {
                this.factory = factory;
            }

            public void accept(object b) {
                factory.registerFont((Path) b);
            }

            public Consumer andThen(Consumer b) {
                return Consumer.__DefaultMethods.andThen(this, b);
            }
        }

        /// <summary>
        /// Tests equality with the captured style; getFont negates it with not() so that NORMAL is
        /// filtered out before any style is applied.
        /// </summary>
        private sealed class StyleMatcher : Predicate {

            private readonly PdfFontStyle style;

            internal StyleMatcher(PdfFontStyle style) {
                this.style = style;
            }

            public bool test(object b) {
                return style.equals((PdfFontStyle) b);
            }

            public Predicate @and(Predicate b) {
                return Predicate.__DefaultMethods.@and(this, b);
            }

            public Predicate negate() {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate b) {
                return Predicate.__DefaultMethods.@or(this, b);
            }
        }

        /// <summary>
        /// Captures the base font name so that the Optional's map step only needs to pass in the
        /// style.
        /// </summary>
        private sealed class StyleApplier : Function {

            private readonly string name;

            internal StyleApplier(string name) {
                this.name = name;
            }

            public object apply(object b) {
                return applyStyle(name, (PdfFontStyle) b);
            }

            public Function compose(Function b) {
                return Function.__DefaultMethods.compose(this, b);
            }

            public Function andThen(Function b) {
                return Function.__DefaultMethods.andThen(this, b);
            }
        }
    }
}
