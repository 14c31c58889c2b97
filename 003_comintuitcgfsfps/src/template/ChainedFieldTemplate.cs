/*
 * Renders text that flows through a chain of linked field regions by passing the whole value and
 * this template to the page writer's chained-text routine. The text may shrink by up to
 * SCALE_FACTOR_MAX when the template allows scaling. Otherwise it is limited to 0. Storing values
 * goes to the page model, and annotation checks go to the first template in the chain.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
using System.Runtime.CompilerServices;
using java.util;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.template {
    public class ChainedFieldTemplate : MultiFieldTemplate {
        private const int SCALE_FACTOR_MAX = 3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChainedFieldTemplate(List fields) : base(fields) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool renderField(PageWriter pageWriter, Field @field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification) {
            int num1 = 0;
            int maximumScaleFactor = this.valuesMayScale() ? SCALE_FACTOR_MAX : 0;
            string formattedValue = field.getFormattedValue(inCtx, fieldOutCtx);
            // An empty formatted value leaves num1 at 0, so the writer is not called and false is
            // returned.
            if (!StringUtil.isEmpty(formattedValue))
                num1 = pageWriter.addChainedText(this, formattedValue, maximumScaleFactor, PdfUtil.justification(justification)) ? 1 : 0;
            int num2 = num1;
            return num2 != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool renderValue(PageWriter pageWriter, string value) {
            int maximumScaleFactor = this.valuesMayScale() ? SCALE_FACTOR_MAX : 0;
            // The raw value goes through PdfUtil.checkUrlInjection before it is written, and empty
            // values are not filtered here.
            return pageWriter.addChainedText(this, PdfUtil.checkUrlInjection(value), maximumScaleFactor, this.getJustification());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool addValue(FormFieldAccess formModel, string value) {
            // The value is recorded on the page that has this template's page number, keyed by the
            // chained template itself rather than by its members.
            return formModel.getPage(this.getPageNumber()).addValue((FieldTemplate)this, value);
        }

        /// <summary>
        /// Annotation checks are passed on only to the template at index 0 of the chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void checkAnnotations(FormFieldAccess formModel, InputContext inCtx, Container annotations) {
            ((FieldTemplate)this.getFieldTemplate(0)).checkAnnotations(formModel, inCtx, annotations);
        }
    }

}
