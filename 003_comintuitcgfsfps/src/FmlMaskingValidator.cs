/*
 * Masks PII field values while a validator walks a print job's form tree. On entry, the root's
 * maskPII flag is written into the current print options, each formset gets a masking context
 * looked up from the repository, and each form pushes its print options and builder onto two
 * stacks. On exit, a form pops both stacks, and a field with a mask type has its value replaced by
 * a masked one when the current options ask for masking; the enclosing form is then marked masked.
 * Form enters and exits must pair up to keep the stacks aligned, and a formset must be entered
 * before its fields are masked, since maskField reads the context set there.
 */
namespace com.intuit.cg.fs.fps
{
    public class FmlMaskingValidator : global::java.lang.Object, global::com.intuit.cg.fs.fps.ml.common.Validator
    {
        static FmlMaskingValidator()
        {
            // Fallback context: a formset carrying only the id "DefaultMaskingContext", used when
            // the repository yields no template or the template has no masking context.
            DEFAULT_MASKING_CONTEXT = ((global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.Builder)global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.builder().id("DefaultMaskingContext")).build();
        }

        /// <summary>
        /// Status value added to a form once any of its fields is masked.
        /// </summary>
        public const string MASKED = "masked";

        public static global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormset DEFAULT_MASKING_CONTEXT { get; }

        private global::com.intuit.cg.fs.fps.repository.FormsetRepository repository;


        /// <summary>
        /// Stack of print options: the bottom entry comes from the constructor, and each entered
        /// form pushes the options that apply inside it.
        /// </summary>
        private global::java.util.Deque printOptions;


        /// <summary>
        /// Form builders, pushed and popped together with printOptions, so the top is the form that
        /// encloses the field being masked.
        /// </summary>
        private global::java.util.Deque formBuilders;

        /// <summary>
        /// Masking context of the formset most recently entered; replaced on each formset entry.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormset defaultMaskingContext;

        public FmlMaskingValidator(global::com.intuit.cg.fs.fps.repository.FormsetRepository repository, global::com.intuit.cg.fs.fps.api.PrintOptions printOptions)
        {
            this.repository = repository;
            this.printOptions = new global::java.util.ArrayDeque(2);
            // Pushes a new PrintOptions built from the caller's, so later setMaskPII calls act on
            // this entry and not on the object that was passed in.
            this.printOptions.push(new global::com.intuit.cg.fs.fps.api.PrintOptions(printOptions));
            formBuilders = new global::java.util.ArrayDeque(2);
        }

        /// <summary>
        /// Sets the flag on the top options entry, which forms entered later start from; returns
        /// true so the walk goes on.
        /// </summary>
        public virtual bool maskPII(bool maskPII)
        {
            ((global::com.intuit.cg.fs.fps.api.PrintOptions)printOptions.peek()).setMaskPII(maskPII);
            return true;
        }

        /// <summary>
        /// Finds the formset template by id and by the version FmlFormsetVersionLocator picks, then
        /// takes its default masking context. A null template, or a null context from the template
        /// (Optional.map gives empty), both fall back to DEFAULT_MASKING_CONTEXT.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormset formsetContext(global::com.intuit.cg.fs.fps.ml.form.FmlFormset currentFormset)
        {
            var ft = repository.getFormset
              (currentFormset.getId
               (
               ), 
              com.intuit.cg.fs.fps.repository.FmlFormsetVersionLocator.getVersion
              (
              currentFormset, 
              this.repository
              )
              );
            return (com.intuit.cg.fs.fps.ml.printformat.PfmlFormset)java.util.Optional.ofNullable(ft).map(new DefaultMaskingContextFunction()).orElse(DEFAULT_MASKING_CONTEXT);
        }

        /// <summary>
        /// Works out the options for a form and pushes them with its builder; exitForm pops both.
        /// </summary>
        private bool enterForm(global::com.intuit.cg.fs.fps.ml.form.FmlForm.Builder formBuilder)
        {
            var currentOptions = (com.intuit.cg.fs.fps.api.PrintOptions)printOptions.peek();
            var handler = currentOptions.getPrintOptionsOverrideHandler
            (
            );
            // Reference check against the identity handler: only a different handler is asked for
            // per-form options, and it receives a new PrintOptions built from the enclosing ones.
            if ((object)handler != (object)com.intuit.cg.fs.fps.api.PrintOptionsOverrideHandler.identity
             (
             ))
            {
                var ec = (com.intuit.cg.fs.fps.ml.form.FmlForm)formBuilder.getProduct
                  (
                  );
                var pfpoFormIdentity = new FmlPrintOptionsFormIdentity(ec);
                currentOptions = handler.getPrintOptionsToUse
                (
                pfpoFormIdentity, 
                new com.intuit.cg.fs.fps.api.PrintOptions
                (
                currentOptions
                )
                )
                ;
            }
            printOptions.push(currentOptions);
            formBuilders.push(formBuilder);
            return true;
        }

        /// <summary>
        /// Pops both stacks together so the options and the form builder stay paired.
        /// </summary>
        private bool exitForm()
        {
            formBuilders.pop();
            printOptions.pop();
            return true;
        }

        /// <summary>
        /// Runs on field exit. A field is left unchanged when it has no mask type, when masking is
        /// off for the enclosing form, or when its raw value is null.
        /// </summary>
        private bool maskField(global::com.intuit.cg.fs.fps.ml.form.FmlField.Builder fieldBuilder)
        {
            var currentField = (com.intuit.cg.fs.fps.ml.form.FmlField)fieldBuilder.getProduct
              (
              );
            var maskType = currentField.getMaskType
              (
              );
            if (maskType != null)
            {
                if (((com.intuit.cg.fs.fps.api.PrintOptions)printOptions.peek()).isMaskPII())
                {
                    // The form is marked masked before the value is checked, so a masked-type
                    // field with a null value still marks its form.
                    addMaskedStatus();
                    // Mask lookup order: the field's own mask type in the context, then the
                    // context's "MaskAll" entry, then FpsMask.ALL. A type the context has no entry
                    // for, in a context without "MaskAll", ends at FpsMask.ALL.
                    var mask = defaultMaskingContext.getMaskThisLevelOnly
                      (
                      maskType
                      );
                    if (mask == null)
                    {
                        mask = defaultMaskingContext.getMaskThisLevelOnly
                        (
                        "MaskAll"
                        )
                        ;
                        if (mask == null)
                        {
                            mask = global::com.intuit.cg.fs.fps.ml.FpsMask.ALL;
                        }
                    }

                    // Reads the raw value past the field's security, since that is what the mask
                    // formats.
                    var unmaskedValue = currentField.getValueIgnoreSecurity
                      (
                      );
                    if (unmaskedValue != null)
                    {
                        global::System.String maskedValue;
                        try
                        {
                            maskedValue = (global::System.String)((com.intuit.cg.fs.fps.ml.formatter.FmtSequenceBase)mask).format(unmaskedValue, com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none()).getOrThrow();
                        }
                        catch (global::com.intuit.cg.fs.fps.ml.formatter.FmtInputException)
                        {
                            // An input the mask cannot format gives null, and the field then
                            // receives a value built from null.
                            maskedValue = null;
                        }

                        com.intuit.cg.fs.fps.ml.form.FmlValue finalValue = 
                        currentField.getValue
                        (
                        );
                        // The new value keeps the tainted flag of the field's current value.
                        var maskedFinalValue = com.intuit.cg.fs.fps.ml.form.FmlValue.builder
                        (
                        maskedValue, 
                        finalValue.isTainted
                        (
                        )
                        )
                        .build
                        (
                        )
                        ;
                        fieldBuilder.add
                        (
                        maskedFinalValue
                        )
                        ;
                    }
                }

            }

            return true;
        }

        private void addMaskedStatus()
        {
            // Top of formBuilders is the form enclosing this field; the status is added only if
            // not already present, so a form carries MASKED once.
            var formBuilder = (com.intuit.cg.fs.fps.ml.form.FmlForm.Builder)formBuilders.peek
            (
            );
            var currentForm = (com.intuit.cg.fs.fps.ml.form.FmlForm)formBuilder.getProduct
              (
              );
            if (!currentForm.getStatusValues
             (
             ).contains
              (
              MASKED
              ))
            {
                formBuilder.status
                (
                MASKED
                )
                ;
            }

        }

        /// <summary>
        /// Dispatches on builder type: the root sets maskPII, a formset sets the masking context, a
        /// form pushes its options; any other handler passes with true.
        /// </summary>
        public virtual bool validateOnEnter(global::com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
        {
            {
                if (handler is com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder)
                {
                    var rootBuilder = (com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder)handler;
                    return maskPII(((com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)rootBuilder.getProduct()).isMaskPII());
                }

                if (handler is com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder)
                {
                    var formsetBuilder = (com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder)handler;
                    defaultMaskingContext = formsetContext((com.intuit.cg.fs.fps.ml.form.FmlFormset)formsetBuilder.getProduct());
                    return true;
                }
                else
                {
                    if (handler is com.intuit.cg.fs.fps.ml.form.FmlForm.Builder)
                    {
                        var formBuilder = (com.intuit.cg.fs.fps.ml.form.FmlForm.Builder)handler;
                        return enterForm(formBuilder);
                    }

                }

            }

            return true;
        }

        /// <summary>
        /// Fields are masked on exit, after their content has been built; a form's exit pops the
        /// stacks it pushed on entry.
        /// </summary>
        public virtual bool validateOnExit(global::com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
        {
            {
                if (handler is com.intuit.cg.fs.fps.ml.form.FmlForm.Builder)
                {
                    return exitForm();
                }
                else
                {
                    if (handler is com.intuit.cg.fs.fps.ml.form.FmlField.Builder)
                    {
                        var fieldBuilder = (com.intuit.cg.fs.fps.ml.form.FmlField.Builder)handler;
                        return maskField(fieldBuilder);
                    }

                }

            }

            return true;
        }

        /// <summary>
        /// Lifecycle, error handler and locator hooks take no action here.
        /// </summary>
        public virtual void start(global::java.io.File file)
        {
        }

        public virtual void end(global::java.io.File file)
        {
        }

        public virtual void setErrorHandler(global::com.intuit.cg.fs.fps.ml.common.Error.Handler errorHandler)
        {
        }

        public virtual void setLocator(global::com.intuit.cg.fs.fps.ml.common.ContentLocator locator)
        {
        }

        /// <summary>
        /// Function given to Optional.map in formsetContext; it casts the template and returns its
        /// default masking context. compose and andThen defer to the interface's default methods.
        /// </summary>
        private sealed class DefaultMaskingContextFunction : global::java.util.function.Function
        {
            internal DefaultMaskingContextFunction()
            {
            }

            public global::System.Object apply(global::System.Object template)
            {
                return ((com.intuit.cg.fs.fps.template.FormsetTemplate)template).getDefaultMaskingContext( );
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Presents a form element to the override handler as an id, a formset id and a parent
        /// chain.
        /// </summary>
        private class FmlPrintOptionsFormIdentity : global::java.lang.Object, global::com.intuit.cg.fs.fps.api.PrintOptionsFormIdentity
        {
            private global::com.intuit.cg.fs.fps.ml.form.FmlElement element;

            internal FmlPrintOptionsFormIdentity(global::com.intuit.cg.fs.fps.ml.form.FmlElement element)
            {
                this.element = element;
            }

            public virtual global::System.String getId()
            {
                return element.getId();
            }

            /// <summary>
            /// Wraps the parent on each call, and a null parent is wrapped as well.
            /// </summary>
            public virtual global::com.intuit.cg.fs.fps.api.PrintOptionsFormIdentity getParent()
            {
                global::com.intuit.cg.fs.fps.ml.form.FmlElement parentElem = element.getParent();
                return new FmlPrintOptionsFormIdentity(parentElem);
            }

            public virtual global::System.String getFormsetId()
            {
                return element.getFormsetId();
            }
        }
    }
}
