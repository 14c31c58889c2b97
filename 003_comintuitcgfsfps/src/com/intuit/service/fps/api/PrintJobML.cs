/*
 * Holds a form markup document together with the print list that selects what to print from it,
 * and writes them out as one document. The main constructor parses the print job stream and builds
 * the FormML from the path, the repository and the embedded form markup. It takes the print list
 * from the stream if the job has one, and otherwise has the FormML generate it. Both writeDocument
 * methods hand the two parts to FormML.writeDocument, with or without print options.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printjob;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.repository;
using com.intuit.services.fs.common.exception;
using ikvm.lang;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
using PrintOptions = com.intuit.cg.fs.fps.api.PrintOptions;
namespace com.intuit.service.fps.api
{
    public class PrintJobML : Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private FormML formMl;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private PrintListML printListMl;

        public const string TAG = "PrintJobML";

        [LineNumberTable(new byte[] { 6, 114 })]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.ServiceException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void writeDocument(OutputStream outDoc)
        {
            this.formMl.writeDocument(outDoc, this.printListMl);
        }

        [LineNumberTable(new byte[] { 18, 115 })]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.ServiceException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void writeDocument(OutputStream outDoc, PrintOptions options)
        {
            this.formMl.writeDocument(outDoc, this.printListMl, options);
        }

        [LineNumberTable(new byte[] { 26, 104, 103, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PrintJobML(FormML formMl, PrintListML printListMl)
        {
            this.formMl = formMl;
            this.printListMl = printListMl;
        }

        /// <summary>
        /// Same as the four-argument constructor, with no print list options.
        /// </summary>
        [Throws(new string[] {"com.intuit.services.fs.common.exception.ServiceException"})]
        [LineNumberTable(new byte[] { 33, 106 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PrintJobML(string path, FormsetRepository resources, InputStream reader)
          : this(path, resources, reader, (PrintListOptions) null)
        {
        }

        /// <summary>
        /// The FormML is assigned before extractPrintListML runs, because the print list may be
        /// generated from it.
        /// </summary>
        [LineNumberTable(new byte[] { 38, 104, 103, 120, 117 })]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.ServiceException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PrintJobML(string path, FormsetRepository resources, InputStream reader, PrintListOptions listOptions)
        {
            PjmlRoot pjml = PjmlRoot.create(reader);
            FormML formML = new FormML(path, resources, pjml.getFormMl());
            this.formMl = formML;
            this.printListMl = this.extractPrintListML(pjml, this.formMl, listOptions);
        }

        /// <summary>
        /// A print list embedded in the job wins, and listOptions are then ignored. Only when the
        /// job has none does formMl generate one from listOptions, which may be null.
        /// </summary>
        [LineNumberTable(new byte[] { 51, 135, 134, 202 })]
        [Throws(new string[] {"com.intuit.services.fs.common.exception.ServiceException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PrintListML extractPrintListML(PjmlRoot pjml, FormML formMl, PrintListOptions listOptions)
        {
            PlmlRoot plmlRoot = (PlmlRoot)pjml.getPrintList().orElse(null);
            return plmlRoot != null ? new PrintListML(plmlRoot) : formMl.generatePrintListML(listOptions);
        }

        public virtual FormML getFormML()
        {
            return this.formMl;
        }

        public virtual PrintListML getPrintListML()
        {
            return this.printListMl;
        }
    }
}
