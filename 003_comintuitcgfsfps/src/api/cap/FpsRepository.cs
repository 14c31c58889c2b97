/*
 * Exposes form-set listing and PDF, ZIP, print-list and form-ML generation over a single formset
 * repository loaded from a content directory. Instances come only from create, which first
 * registers fonts from a "fonts" subdirectory if one exists, then wraps an
 * ApplicationFormsetRepository. generatePdf and generateZip pack their arguments into task objects
 * whose runThrows calls the private build methods, which write into a fresh in-memory byte stream.
 * generatePrintList passes its input to a function object that calls buildPrintList. These tasks
 * are wrapped with DocumentExceptionMapper, which turns an exception into an FpsDocumentException.
 * The repository field is the one piece of state shared by every job.
 */
namespace com.intuit.cg.fs.fps.api.cap
{
    using com.intuit.cg.fs.fps.api.pdf;
    using com.intuit.cg.fs.fps.ml.common;
    using com.intuit.cg.fs.fps.ml.printlist;
    using com.intuit.cg.fs.fps.repository;
    using com.intuit.cg.fs.fps.template;
    using com.intuit.cg.fs.fps.util;
    using java.io;
    using java.lang;
    using java.util;
    using java.util.function;
    using java.util.stream;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;

    public class FpsRepository : java.lang.Object
    {
        /// <summary>
        /// Message given to requireNonNull by generatePrintList and generatePayrollFormML, so a
        /// null input fails with this text.
        /// </summary>
        private const string INPUT_XML_WAS_NULL = "Input XML was null which is not allowed";

        /// <summary>
        /// Formset source given to the job builders and to generateDocument; set once in the
        /// constructor and never replaced.
        /// </summary>
        private com.intuit.cg.fs.fps.repository.FormsetRepository repository;

        [LineNumberTable(new byte[] {159, 179, 104, 103})]
        private FpsRepository(com.intuit.cg.fs.fps.repository.FormsetRepository repository)
            : base()
        {
            this.repository = repository;
        }

        [LineNumberTable(new byte[] {8, 109})]
        private static void registerFonts(java.io.File f)
        {
            PdfFactoryProvider.getFactory().registerFonts(f);
        }

        [LineNumberTable(new byte[] {56, 127, 3, 127, 14, 112})]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
        private void buildPdf(string formType, PrintOptions printOptions, string printJobString, string printListString, string dataString, java.io.ByteArrayOutputStream printOut)
        {
            var builder = (com.intuit.cg.fs.fps.PrintJob.Builder)PrintJob.builder(formType).printOptions(printOptions);
            builder = (com.intuit.cg.fs.fps.PrintJob.Builder)builder.repository(this.repository);
            builder = (com.intuit.cg.fs.fps.PrintJob.Builder)builder.printJobString(printJobString);
            builder = (com.intuit.cg.fs.fps.PrintJob.Builder)builder.printListString(printListString);
            builder = (com.intuit.cg.fs.fps.PrintJob.Builder)builder.dataString(dataString);
            com.intuit.cg.fs.fps.PrintJob printJob = (com.intuit.cg.fs.fps.PrintJob)builder.build();
            // The repository is also passed here, in addition to the builder, for document
            // generation.
            printJob.generateDocument((java.io.OutputStream)printOut, this.repository);
        }

        [LineNumberTable(new byte[] {89, 108, 107, 107, 108, 106, 107, 112})]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
        private void buildZip(string formType, string printJobString, string printListString, string dataString, java.io.ByteArrayOutputStream zipOut)
        {
            var builder = (com.intuit.cg.fs.fps.ZipJob.Builder)ZipJob.builder(formType).repository(this.repository);
            builder = (com.intuit.cg.fs.fps.ZipJob.Builder)builder.printJobString(printJobString);
            builder = (com.intuit.cg.fs.fps.ZipJob.Builder)builder.printListString(printListString);
            builder = (com.intuit.cg.fs.fps.ZipJob.Builder)builder.dataString(dataString);
            com.intuit.cg.fs.fps.ZipJob zipJob = (com.intuit.cg.fs.fps.ZipJob)builder.build();
            zipJob.generateDocument((java.io.OutputStream)zipOut, this.repository);
        }

        [LineNumberTable(new byte[] {117, 127, 1})]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.DomainException"})]
        private string buildPrintList(string printJobString)
        {
            var builder = (com.intuit.cg.fs.fps.PrintJob.Builder)PrintJob.builder("FpsC").printJobString(printJobString);
            com.intuit.cg.fs.fps.PrintJob printJob = (com.intuit.cg.fs.fps.PrintJob)builder.build();
            return printJob.getPrintListMLOrDefault(this.repository).toXml();
        }

        [LineNumberTable(new byte[] {1, 159, 15})]
        public static FpsRepository create(java.io.File contentDirectory)
        {
            Optional fontsDirectory = Optional.of((object)new java.io.File(contentDirectory, "fonts")).filter(new ExistingFilePredicate());
            fontsDirectory.ifPresent(new FontRegistrar());
            return new FpsRepository(new com.intuit.cg.fs.fps.repository.ApplicationFormsetRepository(contentDirectory));
        }

        [LineNumberTable(68)]
        public static string convertConciseCriteriaToPrintListML(string conciseCriteria)
        {
            return PlmlConciseCriteria.convertToPrintListML(conciseCriteria);
        }

        [LineNumberTable(new byte[] {28, 127, 1, 101, 15})]
        [Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/api/cap/FpsFormSet;>;")]
        public virtual java.util.List getFormSets()
        {
            java.util.stream.Stream formSets = StreamSupport.stream(this.repository.getFormsets().spliterator(), false);
            return (java.util.List)formSets.map(new FormSetMapper()).collect(Collectors.toList());
        }

        [LineNumberTable(new byte[] {52, 134, 255, 3, 70, 133})]
        public virtual byte[] generatePdf(string application, string printJob, string printList, string data, com.intuit.cg.fs.fps.api.PrintOptions defaultPrintOptions)
        {
            java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
            ThrowingRunnable.wrap(new PdfTask(this, application, defaultPrintOptions, printJob, printList, data, bos), new DocumentExceptionMapper()).run();
            return bos.toByteArray();
        }

        [LineNumberTable(new byte[] {85, 134, 255, 1, 74, 133})]
        public virtual byte[] generateZip(string application, string input, string printList, string data)
        {
            java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
            ThrowingRunnable.wrap(new ZipTask(this, application, input, printList, data, bos), new DocumentExceptionMapper()).run();
            return bos.toByteArray();
        }

        [LineNumberTable(new byte[] {113, 140, 251, 69, 234, 59})]
        public virtual string generatePrintList(string inputDocument)
        {
            Objects.requireNonNull((object)inputDocument, INPUT_XML_WAS_NULL);
            return (string)ThrowingFunction.wrap(new PrintListTask(this), new DocumentExceptionMapper()).apply((object)inputDocument);
        }

        [LineNumberTable(new byte[] {125, 236, 69, 127, 17, 159, 2, 129})]
        public virtual string generatePayrollFormML(string inputDocument)
        {
            Objects.requireNonNull((object)inputDocument, INPUT_XML_WAS_NULL);
            try
            {
                var builder = (com.intuit.cg.fs.fps.PrintJob.Builder)PrintJob.builder("FpsC").repository(this.repository);
                com.intuit.cg.fs.fps.PrintJob printJob = (com.intuit.cg.fs.fps.PrintJob)((com.intuit.cg.fs.fps.PrintJob.Builder)builder.printJobString(inputDocument)).build();
                return printJob.getFormML().toXml();
            }
            catch (com.intuit.cg.fs.fps.ml.common.DocumentException e)
            {
                throw new FpsDocumentException(e);
            }
        }

        /// <summary>
        /// Filter for create's Optional, which keeps the fonts directory only when File.exists
        /// reports it present.
        /// </summary>
        private sealed class ExistingFilePredicate : Predicate
        {
            internal ExistingFilePredicate()
            {
            }

            public bool test(object candidate)
            {
                return ((java.io.File)candidate).exists();
            }

            [SpecialName]
            public Predicate @and(Predicate other)
            {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            [SpecialName]
            public Predicate negate()
            {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            [SpecialName]
            public Predicate @or(Predicate other)
            {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        /// <summary>
        /// Consumer for create's Optional.ifPresent, so font registration runs only when the filter
        /// kept the directory.
        /// </summary>
        private sealed class FontRegistrar : Consumer
        {
            internal FontRegistrar()
            {
            }

            public void accept(object fontsDirectory)
            {
                registerFonts((java.io.File)fontsDirectory);
            }

            [SpecialName]
            public Consumer andThen(Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Mapping step for getFormSets. It casts each element to FormsetTemplate, so any other
        /// element type fails with ClassCastException.
        /// </summary>
        private sealed class FormSetMapper : Function
        {
            internal FormSetMapper()
            {
            }

            public object apply(object template)
            {
                return new com.intuit.cg.fs.fps.api.cap.FpsFormSet((com.intuit.cg.fs.fps.template.FormsetTemplate)template);
            }

            [SpecialName]
            public Function compose(Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            [SpecialName]
            public Function andThen(Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Captures generatePdf's arguments so buildPdf can run later through the ThrowingRunnable
        /// wrapper. The fields are readonly and are set only by the constructor.
        /// </summary>
        private sealed class PdfTask : ThrowingRunnable
        {
            private readonly FpsRepository owner;
            private readonly string formType;
            private readonly com.intuit.cg.fs.fps.api.PrintOptions defaultPrintOptions;
            private readonly string printJobString;
            private readonly string printListString;
            private readonly string dataString;
            private readonly java.io.ByteArrayOutputStream bos;

            internal PdfTask(FpsRepository owner, string formType, com.intuit.cg.fs.fps.api.PrintOptions defaultPrintOptions, string printJobString, string printListString, string dataString, java.io.ByteArrayOutputStream bos)
            {
                this.owner = owner;
                this.formType = formType;
                this.defaultPrintOptions = defaultPrintOptions;
                this.printJobString = printJobString;
                this.printListString = printListString;
                this.dataString = dataString;
                this.bos = bos;
            }

            /// <summary>
            /// The work the runnable performs: forwards every captured value to the owner's
            /// buildPdf.
            /// </summary>
            public void runThrows()
            {
                this.owner.buildPdf(this.formType, this.defaultPrintOptions, this.printJobString, this.printListString, this.dataString, this.bos);
            }

            [SpecialName]
            public void run()
            {
                com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.run(this);
            }

            [SpecialName]
            public void runOrRethrowAs(Function function)
            {
                com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, function);
            }
        }

        /// <summary>
        /// Mapper given to every wrap call. It casts its argument to java.lang.Exception and wraps
        /// it in an FpsDocumentException.
        /// </summary>
        private sealed class DocumentExceptionMapper : Function
        {
            internal DocumentExceptionMapper()
            {
            }

            public object apply(object exception)
            {
                return new com.intuit.cg.fs.fps.api.cap.FpsDocumentException((java.lang.Exception)exception);
            }

            [SpecialName]
            public Function compose(Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            [SpecialName]
            public Function andThen(Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Same role as PdfTask for generateZip, without print options.
        /// </summary>
        private sealed class ZipTask : ThrowingRunnable
        {
            private readonly FpsRepository owner;
            private readonly string formType;
            private readonly string printJobString;
            private readonly string printListString;
            private readonly string dataString;
            private readonly java.io.ByteArrayOutputStream bos;

            internal ZipTask(FpsRepository owner, string formType, string printJobString, string printListString, string dataString, java.io.ByteArrayOutputStream bos)
            {
                this.owner = owner;
                this.formType = formType;
                this.printJobString = printJobString;
                this.printListString = printListString;
                this.dataString = dataString;
                this.bos = bos;
            }

            /// <summary>
            /// Forwards the captured values to the owner's buildZip.
            /// </summary>
            public void runThrows()
            {
                this.owner.buildZip(this.formType, this.printJobString, this.printListString, this.dataString, this.bos);
            }

            [SpecialName]
            public void run()
            {
                com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.run(this);
            }

            [SpecialName]
            public void runOrRethrowAs(Function function)
            {
                com.intuit.cg.fs.fps.util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, function);
            }
        }

        /// <summary>
        /// Unlike the runnable tasks, this holds only the owner; the print job string arrives when
        /// apply is called and is cast to string.
        /// </summary>
        private sealed class PrintListTask : ThrowingFunction
        {
            private readonly FpsRepository owner;

            internal PrintListTask(FpsRepository owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The work the function performs; the result is the print-list XML from
            /// buildPrintList.
            /// </summary>
            public object applyThrows(object printJobString)
            {
                return this.owner.buildPrintList((string)printJobString);
            }

            [SpecialName]
            public object apply(object input)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.apply(this, input);
            }

            [SpecialName]
            public object applyOrRethrowAs(object input, Function function)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, input, function);
            }

            [SpecialName]
            public object applyOrDefault(object input, Supplier defaultValue)
            {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.__DefaultMethods.applyOrDefault(this, input, defaultValue);
            }

            [SpecialName]
            public Function compose(Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            [SpecialName]
            public Function andThen(Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
