/*
 * Walks a print-format tree from the root's formset down through forms, fields, tables, nested
 * tables and columns, and rewrites every attached format with the result of that format's own
 * optimize call, made against the item that owns it. Each visited node is opened with mutator(),
 * its children are handled, and then its builder is switched to Container.Mode.IMMUTABLE and
 * built. The built object is discarded, so the effect is on the tree that was passed in. Small
 * consumer classes carry the optimizer into each forEach call, and for format lists they also
 * carry the owner's builder. A non-null form id given to optimize is also written onto every form
 * whose id differs from it.
 */
namespace com.intuit.cg.fs.fps.ml.printformat
{
    /// <summary>
    /// PfmlOptimizer is a Utility class for optimizing all the formats.
    /// </summary>
    /// <remarks>
    /// PfmlOptimizer is a Utility class for optimizing all the formats.
    ///
    /// </remarks>
    public class PfmlOptimizer : java.lang.Object
    {
        /// <summary>
        /// Optimize the formats in the Root and return the same Root with optimized formats
        /// </summary>
        /// <returns>optimized root</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 177, 103, 103 })]
        public static com.intuit.cg.fs.fps.ml.printformat.PfmlRoot optimize(com.intuit.cg.fs.fps.ml.printformat.PfmlRoot
            root, string formId)
        {
            // A fresh instance is made per call and holds the requested form id for the whole
            // traversal, so two calls with different ids never see each other's id.
            com.intuit.cg.fs.fps.ml.printformat.PfmlOptimizer optimizer = new com.intuit.cg.fs.fps.ml.printformat.PfmlOptimizer
                (formId);
            optimizer.optimizeRoot(root);
            // The same instance that was passed in is returned, not anything built inside
            // optimizeRoot, so callers that ignore the return value still see the changes; a null
            // root fails at root.mutator() before anything is touched.
            return root;
        }

        /// <summary>
        /// Private, so the static optimize method is the only way to run a pass; formId may be
        /// null, which leaves form ids untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 165, 104, 103 })]
        private PfmlOptimizer(string formId)
        {
            this.formId = formId;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 135, 155, 118 })]
        private void optimizeRoot(com.intuit.cg.fs.fps.ml.printformat.PfmlRoot root)
        {
            // The root's builder is taken before descending and sealed only after the formset is
            // finished, so the root stays open for the whole pass.
            com.intuit.cg.fs.fps.ml.printformat.PfmlRoot.Builder rb = root.mutator();
            // A root without a formset skips this step but is still sealed immutable below;
            // ifPresent runs the consumer at most once.
            java.util.Optional.ofNullable(root.getFormset()).ifPresent((java.util.function.Consumer)new PfmlOptimizer.FormsetConsumer(this));
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlRoot.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE)).build
                ();
        }

        /// <summary>
        /// Shared by the five format helpers. The source is the item that owns the format, read
        /// back from the owner's builder, so format.optimize can weigh the format against its
        /// owner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 58, 135, 104, 136, 118 })]
        private void optimizeFormat(com.intuit.cg.fs.fps.ml.printformat.PfmlFormat format, com.intuit.cg.fs.fps.ml.printformat.PfmlItem
             source)
        {
            // The format is opened first, then an optimized copy is computed, then that copy's
            // values are written onto the original through overrideWith. The owner's format list
            // therefore keeps the same object rather than receiving a new one.
            com.intuit.cg.fs.fps.ml.printformat.PfmlFormat.Builder rb = format.mutator();
            // The returned format is never inserted anywhere; it only supplies the values copied
            // by overrideWith on the next line.
            com.intuit.cg.fs.fps.ml.printformat.PfmlFormat opt = format.optimize(source);
            rb.overrideWith(opt);
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlFormat.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE))
                .build();
        }

        /// <summary>
        /// Order of work: formset-level formats first, then every form with its own formats, fields
        /// and tables, then the formset's own fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 1, 135, 119, 118, 118, 118 })]
        private void optimizeFormset(com.intuit.cg.fs.fps.ml.printformat.PfmlFormset formset)
        {
            // The formset builder stays open while its formats are processed, because
            // FormsetFormatConsumer reads the owning formset back through rb.getProduct().
            com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.Builder rb = formset.mutator();
            formset.getFormats().forEach((java.util.function.Consumer)new PfmlOptimizer.FormsetFormatConsumer(this, rb));
            // Each form is renamed and fully processed, including nested tables, before the next
            // form starts.
            formset.getForms().forEach((java.util.function.Consumer)new PfmlOptimizer.FormConsumer(this));
            // These are fields attached directly to the formset; fields inside forms are reached
            // through optimizeForm instead.
            formset.getFields().forEach((java.util.function.Consumer)new PfmlOptimizer.FieldConsumer(this));
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE))
                .build();
        }

        /// <summary>
        /// Bridges a formset's format list to optimizeFormat by turning the formset builder into
        /// the owning item; the cast throws InvalidCastException if the product is not a PfmlItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)]
        [IKVM.Attributes.LineNumberTable(53)]
        private void optimizeFormsetFormat(com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.Builder builder, com.intuit.cg.fs.fps.ml.printformat.PfmlFormat
             format)
        {
            optimizeFormat(format, (com.intuit.cg.fs.fps.ml.printformat.PfmlItem)builder.getProduct());
        }

        /// <summary>
        /// This is the only place where ids change. With formId "F1" and a form whose id is "F2",
        /// the id becomes "F1"; with formId null, or a form already named "F1", it is left alone.
        /// When formId is set, every form in the formset ends up with that id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 11, 231, 69, 155, 141, 119, 118, 150, 118 })]
        private void optimizeForm(com.intuit.cg.fs.fps.ml.printformat.PfmlForm form)
        {
            com.intuit.cg.fs.fps.ml.printformat.PfmlForm.Builder rb = form.mutator();
            // Equals is called on formId rather than on the form's id, so a form with a null id is
            // treated as different and gets overwritten.
            if (formId != null && !formId.Equals(form.getId()))
            {
                rb.id(formId);
            }
            // The rename is applied to the builder before the formats run, so an owner read back
            // through rb.getProduct() is read after rb.id.
            form.getFormats().forEach((java.util.function.Consumer)new PfmlOptimizer.FormFormatConsumer(this, rb));
            form.getFields().forEach((java.util.function.Consumer)new PfmlOptimizer.FieldConsumer(this));
            // Tables start the only recursive branch, because optimizeTable hands nested tables
            // back to TableConsumer.
            form.getTables().forEach((java.util.function.Consumer)new PfmlOptimizer.TableConsumer(this));
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlForm.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE))
                .build();
        }

        /// <summary>
        /// Fields own only formats, so a field is opened, each of its formats is rewritten against
        /// the field, and the field is sealed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 49, 135, 151, 118 })]
        private void optimizeField(com.intuit.cg.fs.fps.ml.printformat.PfmlField field)
        {
            com.intuit.cg.fs.fps.ml.printformat.PfmlField.Builder rb = field.mutator();
            // An empty format list still opens and seals the field.
            field.getFormats().forEach((java.util.function.Consumer)new PfmlOptimizer.FieldFormatConsumer(this, rb));
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlField.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE))
                .build();
        }

        /// <summary>
        /// Same bridge as optimizeFormsetFormat, with the form being built acting as the owner of
        /// each format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)]
        [IKVM.Attributes.LineNumberTable(70)]
        private void optimizeFormFormat(com.intuit.cg.fs.fps.ml.printformat.PfmlForm.Builder builder, com.intuit.cg.fs.fps.ml.printformat.PfmlFormat
             format)
        {
            optimizeFormat(format, (com.intuit.cg.fs.fps.ml.printformat.PfmlItem)builder.getProduct());
        }

        /// <summary>
        /// Recursion depth equals the nesting depth of tables. Each level opens its own builder and
        /// seals it only after every nested table below it has been sealed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 29, 135, 119, 118, 150, 118 })]
        private void optimizeTable(com.intuit.cg.fs.fps.ml.printformat.PfmlTable table)
        {
            com.intuit.cg.fs.fps.ml.printformat.PfmlTable.Builder rb = table.mutator();
            // The table's own formats are rewritten first, against the table read from rb.
            table.getFormats().forEach((java.util.function.Consumer)new PfmlOptimizer.TableFormatConsumer(this, rb));
            // Columns are handled before nested tables, so a table's columns are finished before
            // any child table is entered.
            table.getColumns().forEach((java.util.function.Consumer)new PfmlOptimizer.ColumnConsumer(this));
            // Recursive step; it ends once a table has no nested tables, since forEach on an empty
            // list calls nothing.
            table.getTables().forEach((java.util.function.Consumer)new PfmlOptimizer.TableConsumer(this));
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlTable.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE))
                .build();
        }

        /// <summary>
        /// Same bridge with the table being built as the owner; a nested table's formats get that
        /// nested table as owner, not the outer one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)]
        [IKVM.Attributes.LineNumberTable(81)]
        private void optimizeTableFormat(com.intuit.cg.fs.fps.ml.printformat.PfmlTable.Builder builder, com.intuit.cg.fs.fps.ml.printformat.PfmlFormat
             format)
        {
            optimizeFormat(format, (com.intuit.cg.fs.fps.ml.printformat.PfmlItem)builder.getProduct());
        }

        /// <summary>
        /// Columns hold only formats, so they follow the same open, rewrite, seal steps as fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 40, 135, 151, 118 })]
        private void optimizeColumn(com.intuit.cg.fs.fps.ml.printformat.PfmlColumn column)
        {
            com.intuit.cg.fs.fps.ml.printformat.PfmlColumn.Builder rb = column.mutator();
            column.getFormats().forEach((java.util.function.Consumer)new PfmlOptimizer.ColumnFormatConsumer(this, rb));
            ((com.intuit.cg.fs.fps.ml.printformat.PfmlColumn.Builder)rb.mode(com.intuit.cg.fs.fps.util.Container.Mode.IMMUTABLE))
                .build();
        }

        /// <summary>
        /// Same bridge with the column being built as the owner of each format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)]
        [IKVM.Attributes.LineNumberTable(92)]
        private void optimizeColumnFormat(com.intuit.cg.fs.fps.ml.printformat.PfmlColumn.Builder builder, com.intuit.cg.fs.fps.ml.printformat.PfmlFormat
             format)
        {
            optimizeFormat(format, (com.intuit.cg.fs.fps.ml.printformat.PfmlItem)builder.getProduct());
        }

        /// <summary>
        /// Same bridge with the field being built as the owner. It is reached for both
        /// formset-level and form-level fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic)]
        [IKVM.Attributes.LineNumberTable(101)]
        private void optimizeFieldFormat(com.intuit.cg.fs.fps.ml.printformat.PfmlField.Builder builder, com.intuit.cg.fs.fps.ml.printformat.PfmlFormat
             format)
        {
            optimizeFormat(format, (com.intuit.cg.fs.fps.ml.printformat.PfmlItem)builder.getProduct());
        }

        /// <summary>
        /// Each consumer class routes one forEach element to one private method. Because accept
        /// casts its item, an element of another type throws InvalidCastException at that element,
        /// after earlier elements in the list have already been rewritten.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FormsetConsumer : java.util.function.Consumer
        {
            internal FormsetConsumer(PfmlOptimizer  optimizer)
            {
                this.optimizer = optimizer;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeFormset((com.intuit.cg.fs.fps.ml.printformat.PfmlFormset)item);
            }

            /// <summary>
            /// Present in every consumer here with the same body: it passes this and after to the
            /// interface's static helper __n371e0bbe69d3da72c8a9571a.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;
        }

        /// <summary>
        /// Holds the formset builder, not the formset, so optimizeFormsetFormat can read the owner
        /// through getProduct() while the builder is still open.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FormsetFormatConsumer : java.util.function.Consumer
        {
            internal FormsetFormatConsumer(PfmlOptimizer  optimizer, com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.Builder builder)
            {
                this.optimizer = optimizer;
                this.builder = builder;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeFormsetFormat(this.builder, (com.intuit.cg.fs.fps.ml.printformat.PfmlFormat)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;

            /// <summary>
            /// Captured once in optimizeFormset and shared by every format in that formset's list.
            /// </summary>
            private readonly com.intuit.cg.fs.fps.ml.printformat.PfmlFormset.Builder builder;
        }

        /// <summary>
        /// Applied to each form of a formset; the optimizer it carries supplies the formId used for
        /// renaming.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FormConsumer : java.util.function.Consumer
        {
            internal FormConsumer(PfmlOptimizer  optimizer)
            {
                this.optimizer = optimizer;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeForm((com.intuit.cg.fs.fps.ml.printformat.PfmlForm)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;
        }

        /// <summary>
        /// The same class serves both formset-level and form-level field lists, since a field is
        /// processed the same way wherever it sits.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldConsumer : java.util.function.Consumer
        {
            internal FieldConsumer(PfmlOptimizer  optimizer)
            {
                this.optimizer = optimizer;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeField((com.intuit.cg.fs.fps.ml.printformat.PfmlField)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;
        }

        /// <summary>
        /// Carries the form builder after any rename, so every format of the form is optimized
        /// against that same open form.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FormFormatConsumer : java.util.function.Consumer
        {
            internal FormFormatConsumer(PfmlOptimizer  optimizer, com.intuit.cg.fs.fps.ml.printformat.PfmlForm.Builder builder)
            {
                this.optimizer = optimizer;
                this.builder = builder;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeFormFormat(this.builder, (com.intuit.cg.fs.fps.ml.printformat.PfmlFormat)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;

            private readonly com.intuit.cg.fs.fps.ml.printformat.PfmlForm.Builder builder;
        }

        /// <summary>
        /// Used both from optimizeForm and from optimizeTable, which is what makes table processing
        /// recursive.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class TableConsumer : java.util.function.Consumer
        {
            internal TableConsumer(PfmlOptimizer  optimizer)
            {
                this.optimizer = optimizer;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeTable((com.intuit.cg.fs.fps.ml.printformat.PfmlTable)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;
        }

        /// <summary>
        /// Carries the builder of the table currently being processed; each nesting level creates
        /// its own instance with its own builder.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class TableFormatConsumer : java.util.function.Consumer
        {
            internal TableFormatConsumer(PfmlOptimizer  optimizer, com.intuit.cg.fs.fps.ml.printformat.PfmlTable.Builder builder)
            {
                this.optimizer = optimizer;
                this.builder = builder;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeTableFormat(this.builder, (com.intuit.cg.fs.fps.ml.printformat.PfmlFormat)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;

            private readonly com.intuit.cg.fs.fps.ml.printformat.PfmlTable.Builder builder;
        }

        /// <summary>
        /// Routes each element of a table's column list to optimizeColumn.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ColumnConsumer : java.util.function.Consumer
        {
            internal ColumnConsumer(PfmlOptimizer  optimizer)
            {
                this.optimizer = optimizer;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeColumn((com.intuit.cg.fs.fps.ml.printformat.PfmlColumn)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;
        }

        /// <summary>
        /// Carries the column builder so each of the column's formats is optimized against that
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ColumnFormatConsumer : java.util.function.Consumer
        {
            internal ColumnFormatConsumer(PfmlOptimizer  optimizer, com.intuit.cg.fs.fps.ml.printformat.PfmlColumn.Builder builder)
            {
                this.optimizer = optimizer;
                this.builder = builder;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeColumnFormat(this.builder, (com.intuit.cg.fs.fps.ml.printformat.PfmlFormat)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;

            private readonly com.intuit.cg.fs.fps.ml.printformat.PfmlColumn.Builder builder;
        }

        /// <summary>
        /// Carries the field builder so each of the field's formats is optimized against that
        /// field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldFormatConsumer : java.util.function.Consumer
        {
            internal FieldFormatConsumer(PfmlOptimizer  optimizer, com.intuit.cg.fs.fps.ml.printformat.PfmlField.Builder builder)
            {
                this.optimizer = optimizer;
                this.builder = builder;
            }

            public void accept(object item)
            {
                this.optimizer.optimizeFieldFormat(this.builder, (com.intuit.cg.fs.fps.ml.printformat.PfmlFormat)item);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }

            private readonly PfmlOptimizer optimizer;

            private readonly com.intuit.cg.fs.fps.ml.printformat.PfmlField.Builder builder;
        }

        /// <summary>
        /// Set once by the constructor and read only by optimizeForm; null means form ids are never
        /// changed.
        /// </summary>
        private string formId;
    }
}
