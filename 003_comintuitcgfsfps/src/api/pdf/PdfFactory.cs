/*
 * Abstract entry point for PDF work: subclasses supply a PdfDocumentBuilder through document() and
 * own the font registry. The reader, creator, editor and appender methods each take a builder from
 * document() and put it into one mode, after which callers set options and call open().
 * registerFonts checks the directory and one required font file before handing the directory to
 * loadExternalFonts. resolveFont picks a font through chained Optional steps: an override of the
 * requested name, then the requested name itself, then an override of
 * PdfFontName.FINANCIAL_HAN_SOLID, and finally getDefaultFont(). Every registry miss along the way
 * is reported to the caller's logger.
 */
#region

using System;

#endregion

namespace com.intuit.cg.fs.fps.api.pdf
{
    public abstract class PdfFactory : java.lang.Object
    {
        public const float DEFAULT_FONT_SIZE = 10f;
        public const float DEFAULT_FONT_OPACITY = 1f;
        public const float DEFAULT_MARGIN = 36f;
        public const float DEFAULT_SCALE = 100f;
        public const float TOLERANCE = 0.01f;

        /// <summary>
        /// A java.lang.String.format pattern; %s receives the name of the font that was not found.
        /// </summary>
        private const string FONT_HAS_NOT_BEEN_REGISTERED = "Font has not been registered for use: %s";

        /// <summary>
        /// Class logger, used only by logFieldError.
        /// </summary>
        private static FPSLogger LOGGER;

        static PdfFactory()
        {
            LOGGER = FPSLogger.getLogger(ikvm.@internal.ClassLiteral<PdfFactory>.Value);
        }

        protected internal abstract PdfDocumentBuilder document();

        protected internal abstract void loadExternalFonts(java.io.File f);

        public abstract java.util.Optional getFont(string str, PdfFontStyle pfs);

        public abstract PdfFont getDefaultFont();

        public abstract java.util.Set getRegisteredFonts();

        /// <summary>
        /// Throws IllegalArgumentException carrying the given message when parameter is null.
        /// </summary>
        protected internal static void requireNonNull(object parameter, string message)
        {
            if (parameter == null)
            {
                string str = message;
                throw new java.lang.IllegalArgumentException(str);
            }
        }

        /// <summary>
        /// A null file gives IllegalArgumentException, while a non-null file that does not exist
        /// gives IllegalStateException; both carry the same message.
        /// </summary>
        protected internal static void requireFileExists(java.io.File file, string message)
        {
            requireNonNull(file, message);
            if (!file.exists())
            {
                string str = message;
                throw new java.lang.IllegalStateException(str);
            }
        }

        public PdfFactory()
        {
        }

        /// <summary>
        /// Each factory method takes a builder from document() and sets its mode. The returned
        /// builder still needs open() to yield a PdfDocument.
        /// </summary>
        public PdfDocumentBuilder reader(byte[] bytes)
        {
            return document().read(bytes);
        }

        public PdfDocumentBuilder reader(java.io.InputStream inputStream)
        {
            return document().read(inputStream);
        }

        public PdfDocumentBuilder creator(java.io.OutputStream outputStream)
        {
            return document().create(outputStream);
        }

        public PdfDocumentBuilder editor(byte[] bytes, java.io.OutputStream outputStream)
        {
            return document().edit(bytes, outputStream);
        }

        public PdfDocumentBuilder editor(java.io.InputStream inputStream, java.io.OutputStream outputStream)
        {
            return document().edit(inputStream, outputStream);
        }

        public PdfDocumentBuilder appender(java.io.OutputStream outputStream)
        {
            return document().append(outputStream);
        }

        public virtual void registerFonts(java.io.File fontsDir)
        {
            // This check has to come first, because the next message is built by calling
            // getAbsolutePath on fontsDir before requireFileExists runs.
            requireNonNull(fontsDir, "Expected Fonts Directory; null specified.");
            requireFileExists(fontsDir,
                "Expected Fonts Directory (" + fontsDir.getAbsolutePath() + ") to exist; but it does not.");
            java.io.File ocrFont = new java.io.File(fontsDir, "OCR-A___.pfb");
            requireFileExists(ocrFont,
                "Expected Fonts Directory to contain 'OCR-A___.pfb' file; but it does not. Check that fonts directory specified correctly.");
            // Reached only after OCR-A___.pfb is found inside the directory, so a failed check
            // leaves no fonts loaded by this call.
            loadExternalFonts(fontsDir);
        }

        /// <summary>
        /// Uses the same resolution as resolveFont, but each missing-font message goes to the class
        /// logger as an error prefixed with the field id.
        /// </summary>
        public virtual PdfFont getFontForField(string fieldId, string name, PdfFontStyle style,
            FontOverrideHandler @override)
        {
            java.util.function.Consumer logger = new FieldErrorLogger(fieldId);
            return resolveFont(name, style, @override, logger);
        }

        /// <summary>
        /// Wraps the abstract lookup. When the font is absent, it passes the formatted
        /// not-registered message to logger and still returns the empty Optional, so callers can
        /// continue their fallback chain.
        /// </summary>
        public virtual java.util.Optional getFont(string name, PdfFontStyle style, java.util.function.Consumer logger)
        {
            java.util.Optional font = getFont(name, style);
            if (font.isPresent()) return font;
            logger.accept((object) java.lang.String.format(FONT_HAS_NOT_BEEN_REGISTERED, new object[] {name}));
            return font;
        }

        private static void logFieldError(string fieldId, string msg)
        {
            LOGGER.error(java.lang.String.format("For field: %s, %s", new object[] {fieldId, msg}));
        }

        private java.util.Optional findRegisteredFont(PdfFontStyle style, java.util.function.Consumer logger,
            string prospect)
        {
            return getFont(prospect, style, logger);
        }

        /// <summary>
        /// Asks the handler which font to use for prospect. A null answer becomes empty, and a
        /// non-null one is looked up in the registry, so an override naming an unregistered font
        /// also yields empty after logging.
        /// </summary>
        private static java.util.Optional findOverrideFont(FontOverrideHandler @override,
            java.util.function.Function registeredFont, string prospect)
        {
            return java.util.Optional.ofNullable((object) @override.getFontToUse(prospect)).flatMap(registeredFont);
        }

        /// <summary>
        /// Second step: the requested name itself in the registry. Only if that is empty does
        /// SecondaryFallbackSupplier run.
        /// </summary>
        private PdfFont fallbackFont(java.util.Optional prospect, java.util.function.Function registeredFont,
            java.util.function.Function overrideFont)
        {
            return (PdfFont) prospect.flatMap(registeredFont).orElseGet(
                new SecondaryFallbackSupplier(this, overrideFont));
        }

        /// <summary>
        /// Third and fourth steps: the override for PdfFontName.FINANCIAL_HAN_SOLID, then
        /// getDefaultFont() when that is empty as well.
        /// </summary>
        private PdfFont secondaryFallbackFont(java.util.function.Function overrideFont)
        {
            return (PdfFont) PdfFontName.FINANCIAL_HAN_SOLID.flatMap(overrideFont).orElseGet(
                new DefaultFontSupplier(this));
        }

        /// <summary>
        /// The steps run lazily through orElseGet, so a later step runs only when the earlier ones
        /// found nothing. Trace for a name with no override and a registered font: the name is
        /// standardized, the handler returns null so the first step is empty, then fallbackFont
        /// finds the standardized name and returns it. If both the override and the name are
        /// unregistered, the logger is called twice, once per failed lookup.
        /// </summary>
        public virtual PdfFont resolveFont(string name, PdfFontStyle style, FontOverrideHandler @override,
            java.util.function.Consumer logger)
        {
            java.util.function.Function registeredFont = new RegisteredFontFunction(this, style, logger);
            java.util.function.Function overrideFont = new OverrideFontFunction(@override, registeredFont);
            // Courier is compared after standardize, so any input that standardize maps to Courier
            // is treated like a null name. Such a name skips the first two steps and lands on the
            // FINANCIAL_HAN_SOLID and default steps.
            java.util.Optional optional = java.util.Optional.ofNullable((object) name)
                .map(new StandardizeFunction())
                .filter(com.intuit.cg.fs.fps.util.PredicateUtil.@not(new EqualsPredicate("Courier")));
            return (PdfFont) optional.flatMap(overrideFont).orElseGet(
                new FallbackSupplier(this, optional, registeredFont, overrideFont));
        }

        /// <summary>
        /// Adapts logFieldError to a Consumer, so getFontForField can feed its field id into the
        /// shared resolution path.
        /// </summary>
        private sealed class FieldErrorLogger : java.util.function.Consumer
        {
            private readonly string fieldId;

            internal FieldErrorLogger(string fieldId)
            {
                this.fieldId = fieldId;
            }

            public void accept(object msg)
            {
                logFieldError(fieldId, (string) msg);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Registry lookup bound to one style and logger; every miss is reported through that
        /// logger.
        /// </summary>
        private sealed class RegisteredFontFunction : java.util.function.Function
        {
            private readonly PdfFactory factory;
            private readonly PdfFontStyle style;
            private readonly java.util.function.Consumer logger;

            internal RegisteredFontFunction(PdfFactory factory, PdfFontStyle style, java.util.function.Consumer logger)
            {
                this.factory = factory;
                this.style = style;
                this.logger = logger;
            }

            public object apply(object prospect)
            {
                return factory.findRegisteredFont(style, logger, (string) prospect);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Chains the override handler with the registry lookup, so the handler's answer must also
        /// be registered to count.
        /// </summary>
        private sealed class OverrideFontFunction : java.util.function.Function
        {
            private readonly FontOverrideHandler @override;
            private readonly java.util.function.Function registeredFont;

            internal OverrideFontFunction(FontOverrideHandler @override, java.util.function.Function registeredFont)
            {
                this.@override = @override;
                this.registeredFont = registeredFont;
            }

            public object apply(object prospect)
            {
                return findOverrideFont(@override, registeredFont, (string) prospect);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Applies PdfFontName.standardize to the requested name before any lookup.
        /// </summary>
        private sealed class StandardizeFunction : java.util.function.Function
        {
            internal StandardizeFunction()
            {
            }

            public object apply(object name)
            {
                return PdfFontName.standardize((string) name);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Matches when the candidate equals the stored value; it is used negated to drop Courier.
        /// </summary>
        private sealed class EqualsPredicate : java.util.function.Predicate
        {
            private readonly string value;

            internal EqualsPredicate(string value)
            {
                this.value = value;
            }

            public bool test(object candidate)
            {
                return value.Equals(candidate);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Deferred second step. It receives the already standardized and filtered Optional, so the
        /// name is not standardized again.
        /// </summary>
        private sealed class FallbackSupplier : java.util.function.Supplier
        {
            private readonly PdfFactory factory;
            private readonly java.util.Optional prospect;
            private readonly java.util.function.Function registeredFont;
            private readonly java.util.function.Function overrideFont;

            internal FallbackSupplier(PdfFactory factory, java.util.Optional prospect,
                java.util.function.Function registeredFont, java.util.function.Function overrideFont)
            {
                this.factory = factory;
                this.prospect = prospect;
                this.registeredFont = registeredFont;
                this.overrideFont = overrideFont;
            }

            public object get()
            {
                return factory.fallbackFont(prospect, registeredFont, overrideFont);
            }
        }

        /// <summary>
        /// Deferred third step, created only when the second step comes back empty.
        /// </summary>
        private sealed class SecondaryFallbackSupplier : java.util.function.Supplier
        {
            private readonly PdfFactory factory;
            private readonly java.util.function.Function overrideFont;

            internal SecondaryFallbackSupplier(PdfFactory factory, java.util.function.Function overrideFont)
            {
                this.factory = factory;
                this.overrideFont = overrideFont;
            }

            public object get()
            {
                return factory.secondaryFallbackFont(overrideFont);
            }
        }

        /// <summary>
        /// Last step; getDefaultFont() is reached only when every earlier step is empty.
        /// </summary>
        private sealed class DefaultFontSupplier : java.util.function.Supplier
        {
            private readonly PdfFactory factory;

            internal DefaultFontSupplier(PdfFactory factory)
            {
                this.factory = factory;
            }

            public object get()
            {
                return factory.getDefaultFont();
            }
        }
    }
}
