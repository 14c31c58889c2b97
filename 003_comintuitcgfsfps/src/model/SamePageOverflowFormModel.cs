/*
 * A form model that works like its legacy base in every respect but one: when a multi-copy
 * description needs a suffix, it supplies " (cont.)", which marks copies as continuations. The
 * constructor passes every argument to the base unchanged and adds no state of its own.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.model
{
    public class SamePageOverflowFormModel : LegacyFormModel
    {
        private const string CONTINUE = " (cont.)";

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 
            178, 
            117
        })]
        public SamePageOverflowFormModel(FormTemplate formTemplate, InputContext inCtx, PrintOptions printOptions, LegacyFormsetModel formset, int formCopyNumber, PlmlForm plForm, FmlForm fmlForm, LegacyFormModel parentForm) : base(formTemplate, inCtx, printOptions, formset, formCopyNumber, plForm, fmlForm, parentForm)
        {
        }

        /// <summary>
        /// Returns the constant, so each copy gets the same suffix whatever its copy number.
        /// </summary>
        protected internal override string getMultiCopyDescriptionSuffix()
        {
            return CONTINUE;
        }
    }
}
