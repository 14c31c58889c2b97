/*
 * Rebuilds a print-list formset with its "content final" flags recomputed. A visitor walks the
 * source tree and copies each combine and form into a fresh builder. Each form is marked final or
 * not from its form template and its matching FML form, and any form that is not final clears the
 * formset's flag. Builders sit on a stack whose bottom entry is the formset builder: entering a
 * combine or form pushes a builder, and exiting pops it, builds it and adds the result to the
 * builder beneath. The static update method runs the walk and then sets the formset flag.
 */
using System;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.template;
using PlmlCombine = com.intuit.cg.fs.fps.ml.printlist.PlmlCombine;
using PlmlForm = com.intuit.cg.fs.fps.ml.printlist.PlmlForm;
using PlmlFormset = com.intuit.cg.fs.fps.ml.printlist.PlmlFormset;
using PlmlItem = com.intuit.cg.fs.fps.ml.printlist.PlmlItem;

namespace com.intuit.cg.fs.fps.printlist
{
    public sealed class DefaultPrintListContentFinalUpdater : AbstractPlmlVisitor
    {
        private FmlFormset fmlFormset;

        private FormsetTemplate formsetTemplate;

        [Modifiers(Modifiers.Private)]
        private bool formsetContentFinal;
        [Modifiers(Modifiers.Private)]
        private System.Collections.Generic.Stack<PlmlItem.Builder> builderStack;

        public static PlmlFormset update(PlmlFormset sourcePrintList, FmlFormset fmlFormset, FormsetTemplate formsetTemplate)
        {
            // A null print list has nothing to rebuild, and with both sources null there is
            // nothing to judge forms against, so the input comes back unchanged.
            if ((sourcePrintList == null) || ((fmlFormset == null) && (formsetTemplate == null)))
            {
                return sourcePrintList;
            }
            // This builder becomes the stack's bottom entry, so top-level forms and combines are
            // added to it when they are exited.
            PlmlFormset.Builder builder = new PlmlFormset.Builder(
                sourcePrintList,
                Depth.JUST_CHILDREN);
            DefaultPrintListContentFinalUpdater updater = new DefaultPrintListContentFinalUpdater(builder, fmlFormset, formsetTemplate);
            sourcePrintList.accept((com.intuit.cg.fs.fps.ml.printlist.PlmlVisitor)updater);
            // Set only after the whole walk, because any form visited can still clear the flag.
            builder.contentFinal(java.lang.Boolean.valueOf(updater.isFormsetContentFinal()));
            return (PlmlFormset)(object)builder.build();
        }


        private DefaultPrintListContentFinalUpdater(PlmlFormset.Builder formsetBuilder, FmlFormset fmlFormset, FormsetTemplate formsetTemplate)
        {
            this.fmlFormset = fmlFormset;
            this.formsetTemplate = formsetTemplate;
            // Starts true and can only turn false, so a formset with no forms counts as final.
            this.formsetContentFinal = true;
            this.builderStack = new System.Collections.Generic.Stack<PlmlItem.Builder>();
            this.pushBuilder(formsetBuilder);
        }


        public bool isFormsetContentFinal()
        {
            return this.formsetContentFinal;
        }


        [LineNumberTable(new byte[] { 93, 110 })]
        private void pushBuilder(PlmlItem.Builder builder)
        {
            this.builderStack.Push(builder);
        }


        [LineNumberTable(new byte[] { 74, 120 })]
        private void popAndAddToCurrentBuilder()
        {
            this.addChildToCurrentBuilder((PlmlElement)(object)this.popBuilder().build());
        }


        /// <summary>
        /// Either lookup may return null, and FormTemplate.isFinal receives whatever was found.
        /// </summary>
        [LineNumberTable(new byte[] { 46, 104, 104 })]
        private bool getFormStatus(PlmlForm form)
        {
            FormTemplate template = this.getFormTemplateToUse(form);
            FmlForm fmlForm = this.getFmlFormToUse(form);
            return FormTemplate.isFinal(template, fmlForm);
        }


        /// <summary>
        /// Only a false status changes anything. For example, forms reporting true, false, true
        /// leave the formset flag false.
        /// </summary>
        private void addFormStatusToCurrentFormset(bool formContentFinal)
        {
            int num = (formContentFinal ? 1 : 0);
            if (num == 0)
            {
                this.formsetContentFinal = false;
            }
        }


        [LineNumberTable(new byte[] { 79, 109 })]
        private void addChildToCurrentBuilder(PlmlElement child)
        {
            this.getTopBuilder().add(child);
        }


        [LineNumberTable(new byte[] { 53, 136, 162 })]
        private FormTemplate getFormTemplateToUse(PlmlForm form)
        {
            if (this.formsetTemplate == null)
            {
                return null;
            } else
            {
                // The template is looked up by getId, whereas the FML lookup uses getFullId.
                return this.formsetTemplate.getFormTemplate(form.getId());
            }
        }


        [LineNumberTable(new byte[] { 63, 136, 162, 114 })]
        private FmlForm getFmlFormToUse(PlmlForm form)
        {
            if (this.fmlFormset == null)
            {
                return null;
            }
            // If several FML forms match, only the first is used. If none match, the result is
            // null.
            java.util.List list = this.fmlFormset.findForms(form.getFullId());
            return list.isEmpty() ? null : (FmlForm)list.get(0);
        }


        private PlmlItem.Builder popBuilder()
        {
            return this.builderStack.Pop();
        }


        private PlmlItem.Builder getTopBuilder()
        {
            return this.builderStack.Peek();
        }


        public override bool enterCombine(PlmlCombine combine)
        {
            // Pushed so that forms inside the combine are added to this combine rather than to its
            // parent.
            this.pushBuilder(new PlmlCombine.Builder(combine, Depth.JUST_CHILDREN));
            return true;
        }


        public override bool exitCombine(PlmlCombine combine)
        {
            this.popAndAddToCurrentBuilder();
            return true;
        }


        public override bool enterForm(PlmlForm form)
        {
            PlmlForm.Builder builder = new PlmlForm.Builder(form, Depth.JUST_CHILDREN);
            // The status is stored on the form's builder and folded into the formset flag before
            // the push. The built form reaches its parent at exitForm.
            bool formStatus = this.getFormStatus(form);
            int num = (formStatus ? 1 : 0);
            builder.contentFinal(java.lang.Boolean.valueOf(formStatus));
            this.addFormStatusToCurrentFormset((num != 0));
            this.pushBuilder(builder);
            return true;
        }


        public override bool exitForm(PlmlForm form)
        {
            this.popAndAddToCurrentBuilder();
            return true;
        }


        public override bool enterAnyOther(PlmlAnyOther anyOther)
        {
            // Added to the enclosing builder unchanged and with no builder of its own pushed, so
            // there is nothing for an exit step to pop.
            this.addChildToCurrentBuilder(anyOther);
            return false;
        }

    }

}
