/*
 * Builds one FpsInfoRoot by merging three metadata trees. The PLML tree supplies the formset and
 * its nested forms. An optional form-info tree adds per-form status and revision-date data, and an
 * optional PFML tree adds formatting data at formset or form level, such as formatters, masks,
 * formats, statements, offsets and descriptions. convert takes the first PLML formset and builds a
 * converter around the other two roots; processFormset then fills an FpsInfoFormset builder and
 * turns each PLML form into an FpsInfoForm through processForm, which recurses into child forms.
 * The two Optional formset fields are set once by the constructor and read throughout the walk.
 * Every nested class is a single-purpose Function, Consumer or Supplier that reads one property or
 * pushes one value into a builder, so a missing source value leaves the builder untouched.
 */
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.fpsinfo;
using com.intuit.cg.fs.fps.ml.forminfo;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.util;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using Object = java.lang.Object;

namespace com.intuit.cg.fs.fps.ml.converter
{
    /// <summary>
    /// The constructor is private, so in this code instances come only from convert. One instance
    /// lives for one conversion and is handed to each FormProcessor, so the recursive form walk can
    /// reach processForm and the shared formset fields.
    /// </summary>
    public class MetaDataToFpsInfo : Object
    {
        /// <summary>
        /// Holds the FormInfoFormset taken from the form-info root, or is empty when that root or
        /// its formset is null. processForm looks up each form's status and revision-date data here
        /// by form id.
        /// </summary>
        internal Optional fiFormset;

        /// <summary>
        /// Holds the PfmlFormset taken from the PFML root, or is empty when that root or its
        /// formset is null. processFormset reads formset-level formatting from it, and processForm
        /// looks up per-form PFML data by id.
        /// </summary>
        internal Optional pfFormset;

        /// <summary>
        /// Both roots may be null. A conversion with only PLML data still runs, and every later
        /// read through these fields simply finds nothing to copy.
        /// </summary>
        private MetaDataToFpsInfo(FormInfoRoot formInfoRoot, PfmlRoot pfmlRoot)
        {
            fiFormset = Optional.empty();
            pfFormset = Optional.empty();
            // Optional.map turns a null root into an empty Optional, and also yields empty when
            // getFormset itself returns null, so the field never holds a present-but-null value.
            fiFormset = Optional.ofNullable(formInfoRoot).map(new FormInfoRootFormset());
            // Same null handling as the line above, applied to the PFML root, so pfFormset is
            // either a usable PfmlFormset or empty.
            pfFormset = Optional.ofNullable(pfmlRoot).map(new PfmlRootFormset());
        }

        /// <summary>
        /// Copies the formset id and then each optional setting into a fresh builder, taking
        /// settings from the PLML formset or from pfFormset. It then appends the list-valued items,
        /// converts the child forms and builds the result. Each setting goes through ifPresent, so
        /// an absent value leaves the builder at whatever default it has. Order matters only where
        /// two sources feed the same builder method, as with the description.
        /// </summary>
        private FpsInfoFormset processFormset(PlmlFormset plmlFormset)
        {
            FpsInfoFormset.Builder formsetBuilder = FpsInfoFormset.builder().id(plmlFormset.getId());
            // The select value comes from the PLML formset, and FormsetSelectSetter runs only when
            // it is present.
            Optional select = plmlFormset.getSelect();
            FpsInfoFormset.Builder formsetBuilder2 = formsetBuilder;
            // Objects.requireNonNull throws NullPointerException before the builder is captured,
            // so a null builder fails here rather than later inside a consumer; the same check
            // comes before every setter and adder below.
            Objects.requireNonNull((object)formsetBuilder2);
            select.ifPresent(new FormsetSelectSetter(formsetBuilder2));
            // flatMap is used because each PFML getter returns an Optional of its own. When
            // pfFormset is empty, or the getter returns an empty Optional, the value stays absent
            // and the setter is skipped; a getter returning null instead of an Optional would make
            // flatMap throw.
            Optional flatMap = pfFormset.flatMap(new BookmarkOverflowCopiesGetter());
            FpsInfoFormset.Builder formsetBuilder4 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder4);
            flatMap.ifPresent(new FormsetBookmarkOverflowCopiesSetter(formsetBuilder4));
            // The format-default-values flag follows the same flatMap-then-ifPresent path as the
            // bookmark setting above and reaches the builder as a Boolean.
            Optional flatMap2 = pfFormset.flatMap(new FormatDefaultValuesGetter());
            FpsInfoFormset.Builder formsetBuilder6 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder6);
            flatMap2.ifPresent(new FormsetFormatDefaultValuesSetter(formsetBuilder6));
            // This location predicate is the formset-level one from PFML; forms get their own
            // predicate from PLML in loadForm.
            Optional flatMap3 = pfFormset.flatMap(new FormsetLocationPredicateGetter());
            FpsInfoFormset.Builder formsetBuilder8 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder8);
            flatMap3.ifPresent(new FormsetLocationPredicateSetter(formsetBuilder8));
            // The scale flag and the two value offsets come only from PFML. The offsets are passed
            // on as Float objects and the flag as a Boolean.
            Optional flatMap4 = pfFormset.flatMap(new ValuesMayScaleGetter());
            FpsInfoFormset.Builder formsetBuilder10 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder10);
            flatMap4.ifPresent(new FormsetValuesMayScaleSetter(formsetBuilder10));
            Optional flatMap5 = pfFormset.flatMap(new ValuesHorizontalOffsetGetter());
            FpsInfoFormset.Builder formsetBuilder12 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder12);
            flatMap5.ifPresent(new FormsetValuesHOSetter(formsetBuilder12));
            Optional flatMap6 = pfFormset.flatMap(new ValuesVerticalOffsetGetter());
            FpsInfoFormset.Builder formsetBuilder14 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder14);
            flatMap6.ifPresent(new FormsetValuesVOSetter(formsetBuilder14));
            // The PFML description goes in as an FpsDescription, while the PLML description below
            // goes to a string overload of the same builder method, later in the sequence. When
            // both exist, both are passed, and the builder decides what it keeps.
            Optional flatMap7 = pfFormset.flatMap(new FormsetPfmlDescriptionGetter());
            FpsInfoFormset.Builder formsetBuilder16 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder16);
            flatMap7.ifPresent(new FormsetFpsDescriptionSetter(formsetBuilder16));
            Optional description = plmlFormset.getDescription();
            FpsInfoFormset.Builder formsetBuilder18 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder18);
            description.ifPresent(new FormsetDescriptionSetter(formsetBuilder18));
            // Filename, information, continuation and see all come from the PLML formset and are
            // copied only when present.
            Optional filename = plmlFormset.getFilename();
            FpsInfoFormset.Builder formsetBuilder20 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder20);
            filename.ifPresent(new FormsetFilenameSetter(formsetBuilder20));
            Optional information = plmlFormset.getInformation();
            FpsInfoFormset.Builder formsetBuilder22 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder22);
            information.ifPresent(new FormsetInformationSetter(formsetBuilder22));
            Optional continuation = plmlFormset.getContinuation();
            FpsInfoFormset.Builder formsetBuilder24 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder24);
            continuation.ifPresent(new FormsetContinuationSetter(formsetBuilder24));
            Optional see = plmlFormset.getSee();
            FpsInfoFormset.Builder formsetBuilder26 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder26);
            see.ifPresent(new FormsetSeeSetter(formsetBuilder26));
            // The header and checkbox settings come from PFML again and use the same
            // flatMap-then-ifPresent pattern as the offsets above.
            Optional flatMap8 = pfFormset.flatMap(new HeaderGetter());
            FpsInfoFormset.Builder formsetBuilder28 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder28);
            flatMap8.ifPresent(new FormsetHeaderSetter(formsetBuilder28));
            Optional flatMap9 = pfFormset.flatMap(new CheckboxGetter());
            FpsInfoFormset.Builder formsetBuilder30 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder30);
            flatMap9.ifPresent(new FormsetCheckboxSetter(formsetBuilder30));
            // List-valued PFML items use map plus orElseGet. When pfFormset is empty, orElseGet
            // calls EmptyListSupplier, so forEach always has a container to walk and no null check
            // is needed. For example, with no PFML root, map yields empty, the supplier runs, and
            // its list is iterated in place of the named formatters.
            Container orElseGet = (Container)pfFormset.map(new NamedFormattersGetter()).orElseGet(new EmptyListSupplier());
            FpsInfoFormset.Builder formsetBuilder32 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder32);
            orElseGet.forEach(new FormsetFormatterAdder(formsetBuilder32));
            // Masks use the same map, fallback and forEach pattern, with each element added
            // through FormsetMaskAdder.
            Container orElseGet2 = (Container)pfFormset.map(new MasksGetter()).orElseGet(new EmptyListSupplier());
            FpsInfoFormset.Builder formsetBuilder34 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder34);
            orElseGet2.forEach(new FormsetMaskAdder(formsetBuilder34));
            // Formats use the same pattern, with each element added as a PfmlFormat.
            Container orElseGet3 = (Container)pfFormset.map(new FormatsGetter()).orElseGet(new EmptyListSupplier());
            FpsInfoFormset.Builder formsetBuilder36 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder36);
            orElseGet3.forEach(new FormsetFormatAdder(formsetBuilder36));
            // Watermarks and annotations are read straight from the PLML formset with no Optional
            // wrapper, so these PLML getters must return a container, which may be empty. Each
            // element is added to the builder in turn.
            Container watermarks = plmlFormset.getWatermarks();
            FpsInfoFormset.Builder formsetBuilder38 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder38);
            watermarks.forEach(new FormsetWatermarkAdder(formsetBuilder38));
            Container annotations = plmlFormset.getAnnotations();
            FpsInfoFormset.Builder formsetBuilder40 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder40);
            annotations.forEach(new FormsetAnnotationAdder(formsetBuilder40));
            // Formset statements come from PFML and use the same fallback as the formatters above.
            Container orElseGet4 = (Container)pfFormset.map(new FormsetStatementsGetter()).orElseGet(new EmptyListSupplier());
            FpsInfoFormset.Builder formsetBuilder42 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder42);
            orElseGet4.forEach(new FormsetStatementAdder(formsetBuilder42));
            // Each PLML form is converted by processForm through FormProcessor, which itself
            // recurses into that form's children, so each top-level form's whole subtree is built
            // before it is handed to FormsetFormAdder.
            Stream map = plmlFormset.getForms().stream().map(new FormProcessor(this));
            FpsInfoFormset.Builder formsetBuilder44 = formsetBuilder;
            Objects.requireNonNull((object)formsetBuilder44);
            map.forEach(new FormsetFormAdder(formsetBuilder44));
            // build runs only after every setter and adder above, so the formset carries all
            // copied settings and the full converted form tree.
            return formsetBuilder.build();
        }

        /// <summary>
        /// Fills an existing form builder from a PLML form plus optional form-info and PFML forms,
        /// and returns that same builder. PLML supplies most fields and the control block, fiForm
        /// adds status and revision-date fields, and pfForm adds a description and statements. The
        /// method is public and static, so it can be used without a converter; when fiForm or
        /// pfForm is empty, only their parts are skipped.
        /// </summary>
        public static FpsInfoForm.Builder loadForm(FpsInfoForm.Builder formBuilder, PlmlForm plForm, Optional fiForm, Optional pfForm)
        {
            // The id is not set here, because the builder already carries it from
            // FpsInfoForm.builder(id). It is used below only as the key for the PFML description
            // lookup.
            var id = plForm.getId();
            // Type, compliance, select, location, ref, root name and source id are single optional
            // PLML values, each copied only when present.
            var type = plForm.getType();
            var typeBuilder = formBuilder;
            Objects.requireNonNull(typeBuilder);
            type.ifPresent(new FormTypeSetter(typeBuilder));
            var compliance = plForm.getCompliance();
            var complianceBuilder = formBuilder;
            Objects.requireNonNull(complianceBuilder);
            compliance.ifPresent(new FormComplianceSetter(complianceBuilder));
            var select = plForm.getSelect();
            var formBuilder2 = formBuilder;
            Objects.requireNonNull(formBuilder2);
            select.ifPresent(new FormSelectSetter(formBuilder2));
            var location = plForm.getLocation();
            var formBuilder3 = formBuilder;
            Objects.requireNonNull(formBuilder3);
            location.ifPresent(new FormLocationSetter(formBuilder3));
            var @ref = plForm.getRef();
            var formBuilder4 = formBuilder;
            Objects.requireNonNull(formBuilder4);
            @ref.ifPresent(new FormRefSetter(formBuilder4));
            var rootName = plForm.getRootName();
            var formBuilder5 = formBuilder;
            Objects.requireNonNull(formBuilder5);
            rootName.ifPresent(new FormRootNameSetter(formBuilder5));
            var sourceId = plForm.getSourceId();
            var formBuilder6 = formBuilder;
            Objects.requireNonNull(formBuilder6);
            sourceId.ifPresent(new FormSourceIdSetter(formBuilder6));
            // special is walked with forEach rather than ifPresent, so a form may carry several
            // special values, each added separately.
            var special = plForm.getSpecial();
            var formBuilder7 = formBuilder;
            Objects.requireNonNull(formBuilder7);
            special.forEach(new FormSpecialAdder(formBuilder7));
            // The two flags and the location predicate that follow are form-level PLML settings,
            // passed as Boolean objects and a string.
            var skipPageCounting = plForm.getSkipPageCounting();
            var formBuilder8 = formBuilder;
            Objects.requireNonNull(formBuilder8);
            skipPageCounting.ifPresent(new FormSkipPageCountingSetter(formBuilder8));
            var keepCopiesTogether = plForm.getKeepCopiesTogether();
            var formBuilder9 = formBuilder;
            Objects.requireNonNull(formBuilder9);
            keepCopiesTogether.ifPresent(new FormKeepCopiesTogetherSetter(formBuilder9));
            var locationPredicate = plForm.getLocationPredicate();
            var formBuilder10 = formBuilder;
            Objects.requireNonNull(formBuilder10);
            locationPredicate.ifPresent(new FormLocationPredicateSetter(formBuilder10));
            // Control fields go into a separate FpsInfoFormControl builder, which is built and
            // attached to the form once its fields are copied.
            var fipl = FpsInfoFormControl.builder();
            var pageCount = plForm.getPageCount();
            var fipl2 = fipl;
            Objects.requireNonNull(fipl2);
            pageCount.ifPresent(new ControlPageCountSetter(fipl2));
            var pageCount2 = plForm.getPageCount();
            var fipl3 = fipl;
            Objects.requireNonNull(fipl3);
            pageCount2.ifPresent(new ControlPageCountSetter(fipl3));
            // The print sequence is passed as a Double, while page count goes in as an Integer and
            // the remaining control values as strings.
            var printAfter = plForm.getPrintAfter();
            var fipl4 = fipl;
            Objects.requireNonNull(fipl4);
            printAfter.ifPresent(new ControlPrintAfterSetter(fipl4));
            var printSequence = plForm.getPrintSequence();
            var fipl5 = fipl;
            Objects.requireNonNull(fipl5);
            printSequence.ifPresent(new ControlPrintSequenceSetter(fipl5));
            var md = plForm.getMd5();
            var fipl6 = fipl;
            Objects.requireNonNull(fipl6);
            md.ifPresent(new ControlMd5Setter(fipl6));
            var revisionMd = plForm.getRevisionMd5();
            var fipl7 = fipl;
            Objects.requireNonNull(fipl7);
            revisionMd.ifPresent(new ControlRevisionMd5Setter(fipl7));
            var timestamp = plForm.getTimestamp();
            var fipl8 = fipl;
            Objects.requireNonNull(fipl8);
            timestamp.ifPresent(new ControlTimestampSetter(fipl8));
            // fipl8 is the same builder object as fipl, so this builds the control with every
            // value copied above. The control is attached even when none of those values is
            // present, and then holds only the builder's defaults.
            formBuilder.control((FpsInfoFormControl)fipl8.build());
            // These three values exist only in the form-info data. When processForm found no
            // form-info form for this id, fiForm is empty and none of them is set.
            var status = fiForm.flatMap(new StatusGetter());
            var formBuilder11 = formBuilder;
            Objects.requireNonNull(formBuilder11);
            status.ifPresent(new FormStatusSetter(formBuilder11));
            var revDateFieldId = fiForm.flatMap(new RevDateFieldIdGetter());
            var formBuilder12 = formBuilder;
            Objects.requireNonNull(formBuilder12);
            revDateFieldId.ifPresent(new FormRevDateFieldIdSetter(formBuilder12));
            var revDateFieldValue = fiForm.flatMap(new RevDateFieldValueGetter());
            var formBuilder13 = formBuilder;
            Objects.requireNonNull(formBuilder13);
            revDateFieldValue.ifPresent(new FormRevDateFieldValueSetter(formBuilder13));
            // PfmlFormDescriptionLookup asks the PFML form for a description keyed by this form's
            // id, and runs only when pfForm is present.
            var description = pfForm.flatMap(new PfmlFormDescriptionLookup(id));
            var formBuilder14 = formBuilder;
            Objects.requireNonNull(formBuilder14);
            description.ifPresent(new FormDescriptionSetter(formBuilder14));
            // The PLML description node goes to the same setter after the PFML description, so
            // when both exist the builder receives the PLML one last.
            var description2 = plForm.getDescriptionNode();
            var formBuilder15 = formBuilder;
            Objects.requireNonNull(formBuilder15);
            description2.ifPresent(new FormDescriptionSetter(formBuilder15));
            // Statements come from the PFML form, or from the EmptyListSupplier list when pfForm
            // is empty, using the same map-and-orElseGet pattern as the formset.
            var orElseGet = (Container)pfForm.map(new FormStatementsGetter()).orElseGet(new EmptyListSupplier());
            var formBuilder16 = formBuilder;
            Objects.requireNonNull(formBuilder16);
            orElseGet.forEach(new FormStatementAdder(formBuilder16));
            // Unlike the formset, which takes its filename as a string, the form takes an
            // FpsFilename node here.
            var filename = plForm.getFilenameNode();
            var formBuilder17 = formBuilder;
            Objects.requireNonNull(formBuilder17);
            filename.ifPresent(new FormFilenameSetter(formBuilder17));
            // Information, continuation, see, watermarks and annotations mirror the formset-level
            // copies but go to the form builder and come from this PLML form.
            var information = plForm.getInformation();
            var formBuilder18 = formBuilder;
            Objects.requireNonNull(formBuilder18);
            information.ifPresent(new FormInformationSetter(formBuilder18));
            var continuation = plForm.getContinuation();
            var formBuilder19 = formBuilder;
            Objects.requireNonNull(formBuilder19);
            continuation.ifPresent(new FormContinuationSetter(formBuilder19));
            var see = plForm.getSee();
            var formBuilder20 = formBuilder;
            Objects.requireNonNull(formBuilder20);
            see.ifPresent(new FormSeeSetter(formBuilder20));
            var watermarks = plForm.getWatermarks();
            var formBuilder21 = formBuilder;
            Objects.requireNonNull(formBuilder21);
            watermarks.forEach(new FormWatermarkAdder(formBuilder21));
            var annotations = plForm.getAnnotations();
            var formBuilder22 = formBuilder;
            Objects.requireNonNull(formBuilder22);
            annotations.forEach(new FormAnnotationAdder(formBuilder22));
            // The builder passed in is the one mutated, and nothing is built here, so the caller
            // decides when to call build.
            return formBuilder;
        }

        /// <summary>
        /// Converts one PLML form. It creates a builder keyed by the form's id, finds the matching
        /// form-info and PFML forms by that id, and fills the builder with loadForm. It then
        /// converts and adds each child form recursively and builds the result, so the recursion is
        /// as deep as the nesting of the PLML forms.
        /// </summary>
        private FpsInfoForm processForm(PlmlForm plmlForm)
        {
            var id = plmlForm.getId();
            var formBuilder = FpsInfoForm.builder(id);
            // lookupFormInfoForm already returns an Optional, so flatMap is used here. An empty
            // fiFormset and an unknown id both give an empty fiForm.
            var fiForm = fiFormset.flatMap(new FormInfoFormLookup(id));
            // map is used here because lookupPfmlForm returns a plain PfmlForm or null, and map
            // turns null into an empty Optional. For example, when the PFML formset has no form
            // with this id, getForm is empty, orElse gives null, and pfForm ends up empty.
            var pfForm = pfFormset.map(new PfmlFormLookup(id));
            // loadForm returns the same builder it was given, so its return value need not be
            // kept.
            loadForm(formBuilder, plmlForm, fiForm, pfForm);
            // Child forms run through the same FormProcessor as top-level forms but are added with
            // FormChildAdder, so they nest under this form rather than under the formset.
            var map = plmlForm.getForms().stream().map(new FormProcessor(this));
            var formBuilder2 = formBuilder;
            Objects.requireNonNull(formBuilder2);
            map.forEach(new FormChildAdder(formBuilder2));
            // Building happens only after all children are added, so the returned form includes
            // its full subtree.
            return formBuilder.build();
        }

        /// <summary>
        /// Returns the Optional from the form-info formset unchanged; it is used through
        /// FormInfoFormLookup with flatMap.
        /// </summary>
        private static Optional lookupFormInfoForm(string formId, FormInfoFormset formInfoFormset)
        {
            return formInfoFormset.getForm(formId);
        }

        /// <summary>
        /// Unwraps the PFML formset's Optional to a PfmlForm or null so it fits Optional.map in
        /// processForm, which turns the null back into an empty Optional.
        /// </summary>
        private static PfmlForm lookupPfmlForm(string formId, PfmlFormset pfmlFormset)
        {
            return (PfmlForm)pfmlFormset.getForm(formId).orElse(null);
        }

        /// <summary>
        /// The PFML form's description is chosen by form id. The result is an Optional and is
        /// consumed through flatMap in loadForm.
        /// </summary>
        private static Optional lookupPfmlDescription(string formId, PfmlForm pfmlForm)
        {
            return pfmlForm.getDescription(formId);
        }

        /// <summary>
        /// Entry point. It requires a PLML root, accepts null for either of the other roots, and
        /// returns a root holding one converted formset.
        /// </summary>
        public static FpsInfoRoot convert(PlmlRoot plRoot, FormInfoRoot fiRoot, PfmlRoot pfRoot)
        {
            // A null plRoot throws NullPointerException here. Only the entry at index 0 of the
            // formset container is converted; later entries are not read by this method.
            PlmlFormset plmlFormset = (PlmlFormset)((PlmlRoot)Objects.requireNonNull((object)plRoot)).getFormsetContainer().get(0);
            // The converter is created after the PLML formset is picked, so the form-info and PFML
            // formsets are unwrapped once and then shared across the whole recursive walk.
            MetaDataToFpsInfo metaDataToFpsInfo = new MetaDataToFpsInfo(fiRoot, pfRoot);
            return FpsInfoRoot.builder().formset(metaDataToFpsInfo.processFormset(plmlFormset)).build();
        }

        /// <summary>
        /// Function used by the constructor to pull the formset out of a FormInfoRoot. The argument
        /// must be a FormInfoRoot, or the cast fails.
        /// </summary>
        private sealed class FormInfoRootFormset : Function
        {
            internal FormInfoRootFormset()
            {
            }

            public object apply(object b)
            {
                return ((FormInfoRoot)b).getFormset();
            }

            /// <summary>
            /// compose and andThen forward to static members of Function, passing this instance and
            /// the other function; each nested Function and Consumer below repeats this pattern.
            /// </summary>
            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Function used by the constructor to pull the PfmlFormset out of a PfmlRoot.
        /// </summary>
        private sealed class PfmlRootFormset : Function
        {
            internal PfmlRootFormset()
            {
            }

            public object apply(object b)
            {
                return ((PfmlRoot)b).getFormset();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Consumer bound to one formset builder; it casts the present select value to string and
        /// passes it on. The setter and adder classes below share this shape: one readonly builder
        /// field set by the constructor, and an accept that forwards one cast value.
        /// </summary>
        private sealed class FormsetSelectSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetSelectSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.select((string)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the bookmark-overflow-copies setting from a PfmlFormset. It returns an Optional,
        /// which is why processFormset uses flatMap with it.
        /// </summary>
        private sealed class BookmarkOverflowCopiesGetter : Function
        {
            internal BookmarkOverflowCopiesGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getBookmarkOverflowCopies();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Passes the value on as a java.lang Boolean object rather than a C# bool.
        /// </summary>
        private sealed class FormsetBookmarkOverflowCopiesSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetBookmarkOverflowCopiesSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.bookmarkOverflowCopies((Boolean)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the format-default-values flag from the PFML formset as an Optional.
        /// </summary>
        private sealed class FormatDefaultValuesGetter : Function
        {
            internal FormatDefaultValuesGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getFormatDefaultValues();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Casts the flag to Boolean; a value of another type makes the cast fail before the
        /// builder is touched.
        /// </summary>
        private sealed class FormsetFormatDefaultValuesSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetFormatDefaultValuesSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.formatDefaultValues((Boolean)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the formset-level location predicate from PFML. The form-level predicate comes
        /// from PLML instead, through FormLocationPredicateSetter.
        /// </summary>
        private sealed class FormsetLocationPredicateGetter : Function
        {
            internal FormsetLocationPredicateGetter()
            {
            }

            public object apply(object obj)
            {
                return ((PfmlFormset)obj).getLocationPredicate();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Sets the formset's location predicate string.
        /// </summary>
        private sealed class FormsetLocationPredicateSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetLocationPredicateSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.locationPredicate((string)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads from PFML whether values may scale; the result feeds FormsetValuesMayScaleSetter.
        /// </summary>
        private sealed class ValuesMayScaleGetter : Function
        {
            internal ValuesMayScaleGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getValuesMayScale();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Passes the scale flag on as a Boolean object.
        /// </summary>
        private sealed class FormsetValuesMayScaleSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetValuesMayScaleSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.valuesMayScale((Boolean)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the horizontal value offset from PFML; FormsetValuesHOSetter expects it boxed as
        /// Float.
        /// </summary>
        private sealed class ValuesHorizontalOffsetGetter : Function
        {
            internal ValuesHorizontalOffsetGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getValuesHorizontalOffset();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Casts the horizontal offset to Float and hands it to the builder's valuesHO method.
        /// </summary>
        private sealed class FormsetValuesHOSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetValuesHOSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.valuesHO((Float)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the vertical value offset, which is paired with FormsetValuesVOSetter.
        /// </summary>
        private sealed class ValuesVerticalOffsetGetter : Function
        {
            internal ValuesVerticalOffsetGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getValuesVerticalOffset();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Casts the vertical offset to Float and hands it to valuesVO.
        /// </summary>
        private sealed class FormsetValuesVOSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetValuesVOSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.valuesVO((Float)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the formset description from PFML, which FormsetFpsDescriptionSetter expects as an
        /// FpsDescription.
        /// </summary>
        private sealed class FormsetPfmlDescriptionGetter : Function
        {
            internal FormsetPfmlDescriptionGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getDescription();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Uses the FpsDescription overload of the formset builder's description method.
        /// </summary>
        private sealed class FormsetFpsDescriptionSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetFpsDescriptionSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.description((FpsDescription)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Uses the string overload of description for the PLML formset's description. In
        /// processFormset it runs after FormsetFpsDescriptionSetter.
        /// </summary>
        private sealed class FormsetDescriptionSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetDescriptionSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.description((string)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the formset filename as a plain string, unlike the form level, which uses an
        /// FpsFilename.
        /// </summary>
        private sealed class FormsetFilenameSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetFilenameSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.filename((string)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets formset information from the PLML formset as an FpsInformation.
        /// </summary>
        private sealed class FormsetInformationSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetInformationSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.information((FpsInformation)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the PLML formset's continuation value.
        /// </summary>
        private sealed class FormsetContinuationSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetContinuationSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.continuation((FpsContinuation)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the PLML formset's see value.
        /// </summary>
        private sealed class FormsetSeeSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetSeeSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.see((FpsSee)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the PFML header for the formset as an Optional.
        /// </summary>
        private sealed class HeaderGetter : Function
        {
            internal HeaderGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getHeader();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Passes the header on as a PfmlHeader, the PFML type itself rather than an Fps type.
        /// </summary>
        private sealed class FormsetHeaderSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetHeaderSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.header((PfmlHeader)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the PFML checkbox setting, which is later cast to FpsCheckbox.
        /// </summary>
        private sealed class CheckboxGetter : Function
        {
            internal CheckboxGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getCheckbox();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Sets the formset checkbox from the PFML value.
        /// </summary>
        private sealed class FormsetCheckboxSetter : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetCheckboxSetter(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.checkbox((FpsCheckbox)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the named formatters list. processFormset uses map rather than flatMap here
        /// because this getter returns the list itself, not an Optional.
        /// </summary>
        private sealed class NamedFormattersGetter : Function
        {
            internal NamedFormattersGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getNamedFormatters();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Supplier used by orElseGet only when the PFML formset or form is absent. It returns
        /// Containers.list(), which the callers then iterate in place of the PFML list.
        /// </summary>
        private sealed class EmptyListSupplier : Supplier
        {
            internal EmptyListSupplier()
            {
            }

            public object get()
            {
                return Containers.list();
            }
        }

        /// <summary>
        /// Adds one named formatter, cast to FmtNamed, to the formset; it is called once per list
        /// element.
        /// </summary>
        private sealed class FormsetFormatterAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetFormatterAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object obj)
            {
                builder.formatter((FmtNamed)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the PFML masks list, used with map and the EmptyListSupplier fallback.
        /// </summary>
        private sealed class MasksGetter : Function
        {
            internal MasksGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getMasks();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Adds one FpsMask to the formset.
        /// </summary>
        private sealed class FormsetMaskAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetMaskAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.mask((FpsMask)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the PFML formats list.
        /// </summary>
        private sealed class FormatsGetter : Function
        {
            internal FormatsGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getFormats();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Adds one PfmlFormat to the formset.
        /// </summary>
        private sealed class FormsetFormatAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetFormatAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.format((PfmlFormat)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Adds one watermark from the PLML formset.
        /// </summary>
        private sealed class FormsetWatermarkAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetWatermarkAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.watermark((FpsWatermark)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Adds one annotation. Annotations are carried as FpsWatermark values, the same type as
        /// watermarks, but go to the builder's annotation method.
        /// </summary>
        private sealed class FormsetAnnotationAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetAnnotationAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.annotation((FpsWatermark)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the PFML formset's statements list.
        /// </summary>
        private sealed class FormsetStatementsGetter : Function
        {
            internal FormsetStatementsGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlFormset)b).getStatements();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Adds one FpsStatement to the formset.
        /// </summary>
        private sealed class FormsetStatementAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetStatementAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.statement((FpsStatement)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Links the stream to the converter. It holds the converter instance so that map can call
        /// the private processForm, both for formset-level forms and for children, and it returns
        /// the built FpsInfoForm.
        /// </summary>
        private sealed class FormProcessor : Function
        {
            private readonly MetaDataToFpsInfo converter;

            internal FormProcessor(MetaDataToFpsInfo converter)
            {
                this.converter = converter;
            }

            /// <summary>
            /// The cast means the PLML forms containers must hold PlmlForm elements.
            /// </summary>
            public object apply(object b)
            {
                return converter.processForm((PlmlForm)b);
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Adds a converted top-level form to the formset builder.
        /// </summary>
        private sealed class FormsetFormAdder : Consumer
        {
            private readonly FpsInfoFormset.Builder builder;

            internal FormsetFormAdder(FpsInfoFormset.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.form((FpsInfoForm)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Function holding a form id, applied to a FormInfoFormset through fiFormset.flatMap; it
        /// returns lookupFormInfoForm's Optional.
        /// </summary>
        private sealed class FormInfoFormLookup : Function
        {
            private readonly string formId;

            internal FormInfoFormLookup(string formId)
            {
                this.formId = formId;
            }

            public object apply(object b)
            {
                return lookupFormInfoForm(formId, (FormInfoFormset)b);
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Function holding a form id, applied to a PfmlFormset through pfFormset.map; it returns a
        /// PfmlForm or null.
        /// </summary>
        private sealed class PfmlFormLookup : Function
        {
            private readonly string formId;

            internal PfmlFormLookup(string formId)
            {
                this.formId = formId;
            }

            public object apply(object b)
            {
                return lookupPfmlForm(formId, (PfmlFormset)b);
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Adds a converted child form to its parent form's builder, not to the formset.
        /// </summary>
        private sealed class FormChildAdder : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormChildAdder(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.form((FpsInfoForm)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form type as a PlmlFormType.
        /// </summary>
        private sealed class FormTypeSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormTypeSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.type((PlmlFormType)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's compliance as a PlmlCompliance.
        /// </summary>
        private sealed class FormComplianceSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormComplianceSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.compliance((PlmlCompliance)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's select string; this is the same kind of value as the formset's select
        /// but goes to the form builder.
        /// </summary>
        private sealed class FormSelectSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormSelectSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.select((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form location as a PlmlLocation.
        /// </summary>
        private sealed class FormLocationSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormLocationSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.location((PlmlLocation)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        private sealed class FormRefSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormRefSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.@ref((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's root name string.
        /// </summary>
        private sealed class FormRootNameSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormRootNameSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.rootName((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's source id string.
        /// </summary>
        private sealed class FormSourceIdSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormSourceIdSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.sourceId((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Adds one special string and is called once per element of the form's special list.
        /// </summary>
        private sealed class FormSpecialAdder : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormSpecialAdder(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.special((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the skip-page-counting flag as a Boolean.
        /// </summary>
        private sealed class FormSkipPageCountingSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormSkipPageCountingSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.skipPageCounting((Boolean)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the keep-copies-together flag as a Boolean.
        /// </summary>
        private sealed class FormKeepCopiesTogetherSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormKeepCopiesTogetherSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.keepCopiesTogether((Boolean)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form-level location predicate taken from PLML.
        /// </summary>
        private sealed class FormLocationPredicateSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormLocationPredicateSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.locationPredicate((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the control's page count from an Integer. It acts on the control builder, not the
        /// form builder.
        /// </summary>
        private sealed class ControlPageCountSetter : Consumer
        {
            private readonly FpsInfoFormControl.Builder builder;

            internal ControlPageCountSetter(FpsInfoFormControl.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.pageCount((Integer)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the control's print-after string.
        /// </summary>
        private sealed class ControlPrintAfterSetter : Consumer
        {
            private readonly FpsInfoFormControl.Builder builder;

            internal ControlPrintAfterSetter(FpsInfoFormControl.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.printAfter((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the control's print sequence from a Double.
        /// </summary>
        private sealed class ControlPrintSequenceSetter : Consumer
        {
            private readonly FpsInfoFormControl.Builder builder;

            internal ControlPrintSequenceSetter(FpsInfoFormControl.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.printSequence((Double)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Copies the md5 string into the control unchanged.
        /// </summary>
        private sealed class ControlMd5Setter : Consumer
        {
            private readonly FpsInfoFormControl.Builder builder;

            internal ControlMd5Setter(FpsInfoFormControl.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.md5((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Copies the revision md5 string into the control unchanged.
        /// </summary>
        private sealed class ControlRevisionMd5Setter : Consumer
        {
            private readonly FpsInfoFormControl.Builder builder;

            internal ControlRevisionMd5Setter(FpsInfoFormControl.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.revisionMd5((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Copies the timestamp string into the control as given; it is not parsed here.
        /// </summary>
        private sealed class ControlTimestampSetter : Consumer
        {
            private readonly FpsInfoFormControl.Builder builder;

            internal ControlTimestampSetter(FpsInfoFormControl.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.timestamp((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the status from a FormInfoForm as an Optional, hence the flatMap in loadForm.
        /// </summary>
        private sealed class StatusGetter : Function
        {
            internal StatusGetter()
            {
            }

            public object apply(object b)
            {
                return ((FormInfoForm)b).getStatus();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Sets the form's status string.
        /// </summary>
        private sealed class FormStatusSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormStatusSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.status((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the revision date field id from the form-info form.
        /// </summary>
        private sealed class RevDateFieldIdGetter : Function
        {
            internal RevDateFieldIdGetter()
            {
            }

            public object apply(object b)
            {
                return ((FormInfoForm)b).getRevDateFieldId();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Sets the revision date field id on the form builder.
        /// </summary>
        private sealed class FormRevDateFieldIdSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormRevDateFieldIdSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.revDateFieldId((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads the revision date field value from the form-info form.
        /// </summary>
        private sealed class RevDateFieldValueGetter : Function
        {
            internal RevDateFieldValueGetter()
            {
            }

            public object apply(object b)
            {
                return ((FormInfoForm)b).getRevDateFieldValue();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Sets the revision date field value on the form builder.
        /// </summary>
        private sealed class FormRevDateFieldValueSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormRevDateFieldValueSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.revDateFieldValue((string)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Function holding the form id for a PFML description lookup; loadForm applies it to
        /// pfForm with flatMap.
        /// </summary>
        private sealed class PfmlFormDescriptionLookup : Function
        {
            private readonly string formId;

            internal PfmlFormDescriptionLookup(string formId)
            {
                this.formId = formId;
            }

            public object apply(object b)
            {
                return lookupPfmlDescription(formId, (PfmlForm)b);
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Shared by the PFML and PLML description paths in loadForm. Both values are cast to
        /// FpsDescription, so the PLML description node must be that type too.
        /// </summary>
        private sealed class FormDescriptionSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormDescriptionSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.description((FpsDescription)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Reads a PFML form's statements list, used with map and the EmptyListSupplier fallback.
        /// </summary>
        private sealed class FormStatementsGetter : Function
        {
            internal FormStatementsGetter()
            {
            }

            public object apply(object b)
            {
                return ((PfmlForm)b).getStatements();
            }

            public Function compose(Function function)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Adds one FpsStatement to the form.
        /// </summary>
        private sealed class FormStatementAdder : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormStatementAdder(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.statement((FpsStatement)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form filename as an FpsFilename node.
        /// </summary>
        private sealed class FormFilenameSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormFilenameSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.filename((FpsFilename)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's information as an FpsInformation.
        /// </summary>
        private sealed class FormInformationSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormInformationSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.information((FpsInformation)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's continuation as an FpsContinuation.
        /// </summary>
        private sealed class FormContinuationSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormContinuationSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.continuation((FpsContinuation)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Sets the form's see value as an FpsSee.
        /// </summary>
        private sealed class FormSeeSetter : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormSeeSetter(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.see((FpsSee)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Adds one form-level watermark from the PLML form.
        /// </summary>
        private sealed class FormWatermarkAdder : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormWatermarkAdder(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.watermark((FpsWatermark)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Adds one form-level annotation, carried as an FpsWatermark like the formset-level
        /// annotations.
        /// </summary>
        private sealed class FormAnnotationAdder : Consumer
        {
            private readonly FpsInfoForm.Builder builder;

            internal FormAnnotationAdder(FpsInfoForm.Builder builder)
            {
                this.builder = builder;
            }

            public void accept(object b)
            {
                builder.annotation((FpsWatermark)b);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }
    }
}
