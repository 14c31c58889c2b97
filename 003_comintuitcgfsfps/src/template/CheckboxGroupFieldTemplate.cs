/*
 * Writes a checkbox group field's values into a form model. process takes the input context from
 * the field's binding, or from its default value if there is no binding, and stops if that context
 * is none. Otherwise it formats each value. When the context holds several positions, each
 * formatted value goes through addCheckboxValue to the first subfield that finds it significant,
 * and metadata is recorded for it. A single value goes to the inherited saveValue instead. The
 * nested classes are the function, supplier, predicate and consumer objects handed to the
 * java.util Optional, stream and FmtResult calls, and each one carries the arguments its callback
 * needs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.ml.xpath.context;
using IKVM.Attributes;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.template
{
    /// <summary>
    /// A multi-field template whose subfields are the group's individual checkboxes; getFields
    /// returns those subfields.
    /// </summary>
    public class CheckboxGroupFieldTemplate : MultiFieldTemplate
    {
        /// <summary>
        /// The list is handed unchanged to MultiFieldTemplate, and getFields later streams over it.
        /// </summary>
        [Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;)V")]
        [LineNumberTable(new byte[]
        {
            159,
            173,
            105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckboxGroupFieldTemplate(global::java.util. List fields) : base(fields)
        {
        }

        /// <summary>
        /// Records one selected checkbox value. The group registers itself on the form first, then
        /// the value goes to a matching subfield, and metadata is processed last.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            25,
            103,
            118,
            101,
            113,
            101,
            107
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addCheckboxValue(string s, InputContext checkboxGroupInputContext, FormFieldAccess form)
        {
            form.addField(this);
            // Only the first subfield in list order whose isValueSignificant accepts the value
            // receives it. If none accepts it, no subfield gets a value, but the group is still
            // added and its metadata is still processed. If two positions carry values that match
            // the same subfield, that subfield's addValue runs twice.
            getFields().stream().filter(new SignificantValuePredicate(s)).findFirst()
                .ifPresent(new AddValueConsumer(form, s));
            // The position context is passed here, not the group's whole context, so the metadata
            // relates to this one checkbox.
            form.processMetadata(this, checkboxGroupInputContext, s);
        }

        /// <summary>
        /// Builds the fallback context from the default value: wraps it as a string literal and
        /// makes that the root of a new context. A null default yields InputContext.none(), which
        /// makes process return early.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            17,
            117,
            111,
            111,
            234,
            61
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private InputContext getDefaultValueAsInputContext()
        {
            return (InputContext) Optional.ofNullable(getDefaultValue()).map(new StringLiteralFunction())
                .map(new RootContextFunction())
                .orElseGet(new NoneSupplier());
        }

        /// <summary>
        /// Callback target for CheckboxValueConsumer, reached only when formatting produced a
        /// value.
        /// </summary>
        [LineNumberTable(51)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onCheckboxValue(InputContext inCtx, FormFieldAccess formModel, string value)
        {
            addCheckboxValue(value, inCtx, formModel);
        }

        /// <summary>
        /// Callback target for SingleValueConsumer. It hands the formatted value to the inherited
        /// saveValue.
        /// </summary>
        [LineNumberTable(58)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onSingleValue(InputContext inCtx, FieldOutputContext fieldOutCtx, FormFieldAccess formModel,
            string formattedValue)
        {
            saveValue(formattedValue, inCtx, fieldOutCtx, formModel);
        }

        /// <summary>
        /// Static helper behind SignificantValuePredicate, so the stream filter can ask each
        /// subfield about the value.
        /// </summary>
        [LineNumberTable(77)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool isSignificantValue(string value, FieldTemplate f)
        {
            return f.isValueSignificant(value);
        }

        /// <summary>
        /// Static helper behind AddValueConsumer. It stores the value through the chosen subfield.
        /// </summary>
        [LineNumberTable(79)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void addFieldValue(FormFieldAccess form, string value, FieldTemplate ft)
        {
            ft.addValue(form, value);
        }

        /// <summary>
        /// Entry point for filling this group from input. Nothing is written when neither a binding
        /// nor a default value gives a context.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159,
            179,
            109,
            127,
            1,
            139,
            139,
            105,
            137,
            143,
            104,
            109,
            108,
            244,
            59,
            232,
            74,
            109,
            108,
            183
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void process(FormFieldAccess formModel, TableModel tableModel, InputContext inCtx,
            FieldContainerOutputContext parentOutCtx)
        {
            // A null binding makes this Optional empty, which sends control to
            // DefaultValueSupplier below.
            Optional inputBinding = Optional.ofNullable(getInputBinding());
            // Makes a null inCtx fail at once, even when there is no binding and
            // CreateContextFunction would never use it.
            Objects.requireNonNull(inCtx);
            // With a binding, the binding string is resolved against inCtx. Without one, the
            // default value becomes a root context.
            InputContext inputContext = (InputContext) inputBinding
                .map(new CreateContextFunction(inCtx)).orElseGet(new DefaultValueSupplier(this));

            // Covers a missing binding with no default value, and a binding that resolves to none.
            if (!inputContext.isNotNone())
            {
                return;
            }

            // A single output context serves every value formatted below, including each position
            // of a multi-value group.
            FieldOutputContext fieldOutputContext = new FieldOutputContext(this, parentOutCtx);

            // Only a count above one takes the per-position path. Counts of one or less use the
            // single-value branch.
            if (inputContext.getCount() > 1)
            {
                // The bound is inclusive and the start comes from InputContext.first(). With a
                // count of 3, the loop visits three position contexts.
                for (var i = InputContext.first(); i <= inputContext.getCount(); i++)
                {
                    // Each position is read on its own, so its string can be matched to a specific
                    // subfield.
                    InputContext checkboxGroupInputContext = inputContext.getPositionContext(i);
                    string value = checkboxGroupInputContext.getEvaluationContext().getAsString();
                    // Formatting gets the outer inCtx, not the position context, along with the
                    // shared output context.
                    FmtResult fmtResult = format(value, inCtx, fieldOutputContext);
                    // When formatting yields nothing, the position is skipped and the loop goes
                    // on.
                    fmtResult.ifPresent(new CheckboxValueConsumer(this, checkboxGroupInputContext, formModel));
                }
            }
            else
            {
                // The whole context is read as one string.
                string value = inputContext.getEvaluationContext().getAsString();
                FmtResult fmtResult = format(value, inCtx, fieldOutputContext);
                // SingleValueConsumer carries the outer inCtx, so saveValue receives it rather
                // than the resolved inputContext.
                fmtResult.ifPresent(new SingleValueConsumer(this, inCtx, fieldOutputContext, formModel));
            }
        }

        /// <summary>
        /// Optional.map callback that turns the binding string into a context relative to the
        /// captured input context.
        /// </summary>
        [SpecialName]
        private sealed class CreateContextFunction : Function
        {
            private readonly InputContext inputContext;

            internal CreateContextFunction(InputContext inputContext)
            {
                this.inputContext = inputContext;
            }

            /// <summary>
            /// Casts to string, since the Optional it maps comes from getInputBinding.
            /// </summary>
            public object apply(object value)
            {
                return inputContext.createContext((string) value);
            }

            [SpecialName]
            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            [SpecialName]
            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Supplier used only when the binding is absent; it defers to the template's default-value
        /// lookup.
        /// </summary>
        [SpecialName]
        private sealed class DefaultValueSupplier : Supplier
        {
            private readonly CheckboxGroupFieldTemplate template;

            internal DefaultValueSupplier(CheckboxGroupFieldTemplate template)
            {
                this.template = template;
            }

            public object get()
            {
                return template.getDefaultValueAsInputContext();
            }
        }

        /// <summary>
        /// Holds the template, the position context and the form, so a present FmtResult can be
        /// routed to onCheckboxValue.
        /// </summary>
        [SpecialName]
        private sealed class CheckboxValueConsumer : Consumer
        {
            private readonly CheckboxGroupFieldTemplate template;

            private readonly InputContext inputContext;

            private readonly FormFieldAccess formModel;

            internal CheckboxValueConsumer(CheckboxGroupFieldTemplate template, InputContext inputContext,
                FormFieldAccess formModel)
            {
                this.template = template;
                this.inputContext = inputContext;
                this.formModel = formModel;
            }

            public void accept(object value)
            {
                // The accepted object is the formatted string produced by format.
                template.onCheckboxValue(inputContext, formModel, (string) value);
            }

            [SpecialName]
            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Holds everything saveValue needs for the single-value branch.
        /// </summary>
        [SpecialName]
        private sealed class SingleValueConsumer : Consumer
        {
            private readonly CheckboxGroupFieldTemplate template;

            private readonly InputContext inputContext;

            private readonly FieldOutputContext fieldOutputContext;

            private readonly FormFieldAccess formModel;

            internal SingleValueConsumer(CheckboxGroupFieldTemplate template, InputContext inputContext,
                FieldOutputContext fieldOutputContext, FormFieldAccess formModel)
            {
                this.template = template;
                this.inputContext = inputContext;
                this.fieldOutputContext = fieldOutputContext;
                this.formModel = formModel;
            }

            public void accept(object value)
            {
                template.onSingleValue(inputContext, fieldOutputContext, formModel, (string) value);
            }

            [SpecialName]
            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// First mapping step for the default value: it wraps the raw string as a literal
        /// evaluation context.
        /// </summary>
        [SpecialName]
        private sealed class StringLiteralFunction : Function
        {
            internal StringLiteralFunction()
            {
            }

            public object apply(object value)
            {
                return new StringLiteralEvaluationContext((string) value);
            }

            [SpecialName]
            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            [SpecialName]
            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Second mapping step: it casts to the literal context made just before and makes it a
        /// root InputContext.
        /// </summary>
        [SpecialName]
        private sealed class RootContextFunction : Function
        {
            internal RootContextFunction()
            {
            }

            public object apply(object value)
            {
                return InputContext.createRoot((StringLiteralEvaluationContext) value);
            }

            [SpecialName]
            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            [SpecialName]
            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Supplies the none context when there is no default value.
        /// </summary>
        [SpecialName]
        private sealed class NoneSupplier : Supplier
        {
            internal NoneSupplier()
            {
            }

            public object get()
            {
                return InputContext.none();
            }
        }

        /// <summary>
        /// Stream filter that keeps the subfields for which the captured value is significant.
        /// </summary>
        [SpecialName]
        private sealed class SignificantValuePredicate : Predicate
        {
            private readonly string value;

            internal SignificantValuePredicate(string value)
            {
                this.value = value;
            }

            public bool test(object field)
            {
                bool result = isSignificantValue(value, (FieldTemplate) field);
                return result;
            }

            [SpecialName]
            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            [SpecialName]
            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            [SpecialName]
            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Receives the first matching subfield from findFirst and adds the captured value to it in
        /// the form.
        /// </summary>
        [SpecialName]
        private sealed class AddValueConsumer : Consumer
        {
            private readonly FormFieldAccess formModel;

            private readonly string value;

            internal AddValueConsumer(FormFieldAccess formModel, string value)
            {
                this.formModel = formModel;
                this.value = value;
            }

            public void accept(object field)
            {
                // The field is cast to FieldTemplate, the element type of the list given to the
                // constructor.
                addFieldValue(formModel, value, (FieldTemplate) field);
            }

            [SpecialName]
            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
