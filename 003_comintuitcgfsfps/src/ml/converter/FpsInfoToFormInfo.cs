/*
 * Converts an FpsInfoRoot tree into a FormInfoRoot tree. convert null-checks the root and passes
 * its formset to processFormset. processFormset keeps the formset id, expands each form through
 * flattened(), maps every resulting form through processForm, and adds each result to a single
 * FormInfoFormset builder. That builder, held by AddFormConsumer, is the only shared state.
 * processForm copies the form id and fills three optional fields, using a fixed default when a
 * field is absent.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.fpsinfo;
using com.intuit.cg.fs.fps.ml.forminfo;
using java.util.stream;
using IKVM.Attributes;
using j = global::java;


namespace com.intuit.cg.fs.fps.ml.converter {


    public class FpsInfoToFormInfo : j.lang.Object {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 174, 140, 117, 111, 103, 149 })]
        public static FormInfoFormset processFormset(FpsInfoFormset fpsFormset) {
            var b = FormInfoFormset.builder(fpsFormset.getId());
            // The stream is lazy, so no flattening or mapping runs until forEach consumes it.
            var c = fpsFormset.getForms().stream().flatMap(new FlattenFormFunction()).map(new ProcessFormFunction());

            java.util.Objects.requireNonNull(b);
            // The consumer holds the same builder that is built below, so every form it accepts
            // ends up in the returned formset.
            java.util.function.Consumer consumer = new AddFormConsumer(b);
            c.forEach(consumer);

            return b.build();
        }

        private sealed class FlattenFormFunction : java.util.function.Function {
            internal FlattenFormFunction() {
            }

            public object apply(object b) {
                // flatMap requires flattened() to return a stream, so one input form can yield
                // zero, one or several output forms.
                return ((FpsInfoForm)b).flattened();
            }

            public java.util.function.Function compose(java.util.function.Function before) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        private sealed class ProcessFormFunction : java.util.function.Function {
            internal ProcessFormFunction() {
            }

            public object apply(object b) {
                return FpsInfoToFormInfo.processForm((FpsInfoForm)b);
            }

            public java.util.function.Function compose(java.util.function.Function before) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 186, 172, 124, 124, 156 })]
        public static FormInfoForm processForm(FpsInfoForm fpsForm) {
            FormInfoForm.Builder b = FormInfoForm.builder(fpsForm.getId());
            // Each Optional falls back to its own default. For example, an empty status becomes
            // "approvedFinal", while a present "draft" is kept unchanged.
            b.status((string)fpsForm.getStatus().orElse((object)"approvedFinal"));
            b.revDateFieldId((string)fpsForm.getRevDateFieldId().orElse((object)"FpsRevDate"));
            b.revDateFieldValue((string)fpsForm.getRevDateFieldValue().orElse((object)"auto"));
            return (FormInfoForm)(object)b.build();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(20)]
        private FpsInfoToFormInfo() {
        }

        private sealed class AddFormConsumer : java.util.function.Consumer
        {
            internal AddFormConsumer(FormInfoFormset.Builder b) {
                // Every accept call adds one form to this builder, in the order the stream
                // delivers the forms.
                this.builder = b;
            }

            public void accept(object b) {
                this.builder.form((FormInfoForm)b);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after) {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly FormInfoFormset.Builder builder;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 113, 102, 106, 10 })]
        public static FormInfoRoot convert(FpsInfoRoot fpsRoot) {
            // A null root throws a NullPointerException here, before getFormset is called. A null
            // formset is not checked here and would fail inside processFormset.
            FpsInfoFormset formset = ((FpsInfoRoot)java.util.Objects.requireNonNull(fpsRoot)).getFormset();
            return (FormInfoRoot)(object)FormInfoRoot.builder().formset(processFormset(formset)).build();
        }
    }

}
