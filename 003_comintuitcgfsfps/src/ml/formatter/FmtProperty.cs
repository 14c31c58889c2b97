/*
 * Formats a property reference: it reads the required "select" attribute, looks that name up among
 * the output context's properties, and returns the property's value as a formatter result, or a
 * blank result when no value is found. Instances come only from builder(), which pairs a new empty
 * product with a Builder. The builder's select call queues an applier, and the applier later
 * writes the field through assignSelect. Registering attributes links "select" to a getter that
 * reads the product and a setter that goes back through the builder, then runs the base
 * registration. Small nested classes implement the supplier, consumer and function interfaces that
 * the lookup and the registration need.
 */
using System.ComponentModel;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.context;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    public sealed class FmtProperty : global::com.intuit.cg.fs.fps.ml.formatter.FmtBase
    {
        /// <summary>
        /// Hides the base TAG; it is the same string this class passes to the base constructor.
        /// </summary>
        public new const string TAG = "property";

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal FmtProperty() : base("property")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string assignSelect(global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product, string value)
        {
            // Writes the field and hands the value back; applySelect, its only caller here,
            // ignores the return value.
            product.select = value;
            return value;
        }

        /// <summary>
        /// Stays null until a queued SelectApplier runs; format passes it to getProperty unchanged.
        /// </summary>
        private string select;

        public string getSelect()
        {
            return select;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.Builder builder()
        {
            // The product starts with no select value; the builder keeps it and fills it in later.
            global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product = new global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty();
            return new global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.Builder(product);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult format(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            // If the context holds property "abc" with value "xyz", map turns it into
            // FmtResult.of("xyz"). If the lookup finds nothing, orElseGet calls BlankSupplier and
            // FmtResult.blank() is returned. The cast turns the untyped result back into
            // FmtResult.
            return (global::com.intuit.cg.fs.fps.ml.formatter.FmtResult)outCtx.getProperty(select).map(new ResultMapper()).orElseGet(new BlankSupplier());
        }

        public class Builder : global::com.intuit.cg.fs.fps.ml.formatter.FmtBase.BaseBuilder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product)
            {
                // Throws for a null product before any attribute is registered.
                global::java.util.Objects.requireNonNull(product);
                // The getter reads the product's current field. The setter calls builder.select,
                // so an attribute value takes the same queued path as a direct select call.
                supportRequiredAttribute("select", new SelectGetter(product), new SelectSetter(this));
                // Base registration runs after "select" has been registered here.
                base.registerSupportedElementsAndAttributes(product);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.Builder select(string select)
            {
                // Does not set the field directly. It passes an applier to the base with method,
                // and the cast back to Builder lets callers chain further calls.
                return (global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.Builder)with(new SelectApplier(select));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void applySelect(string value, global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product)
            {
                // The returned value is discarded; only the field write matters.
                global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.assignSelect(product, value);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product) : base(product)
            {
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.common.DefaultContent dc)
            {
                // Narrows the base parameter by casting. An argument that is not an FmtProperty
                // throws InvalidCastException.
                this.registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty)dc);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.formatter.FmtBase fb)
            {
                // Same narrowing as the DefaultContent overload, for the FmtBase overload.
                this.registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty)fb);
            }

            /// <summary>
            /// Reads select from the product on each get, so it reports whatever has been applied
            /// so far.
            /// </summary>
            internal sealed class SelectGetter : global::java.util.function.Supplier
            {
                private readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product;

                internal SelectGetter(global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty product)
                {
                    this.product = product;
                }

                public object get()
                {
                    return product.getSelect();
                }
            }

            internal sealed class SelectSetter : global::java.util.function.Consumer
            {
                private readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.Builder builder;

                internal SelectSetter(global::com.intuit.cg.fs.fps.ml.formatter.FmtProperty.Builder builder)
                {
                    this.builder = builder;
                }

                public void accept(object value)
                {
                    // Casts to string, so a value of any other type throws here.
                    builder.select((string)value);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            /// <summary>
            /// Keeps the select value given when it was made and writes it when accept receives the
            /// product. The cast requires that product to be an FmtProperty.
            /// </summary>
            internal sealed class SelectApplier : global::java.util.function.Consumer
            {
                private readonly string value;

                internal SelectApplier(string value)
                {
                    this.value = value;
                }

                public void accept(object product)
                {
                    FmtProperty.Builder.applySelect(value, (FmtProperty)product);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }
        }

        private sealed class ResultMapper : global::java.util.function.Function
        {
            internal ResultMapper()
            {
            }

            public object apply(object value)
            {
                // Casts to string, so the property value must be a string.
                return global::com.intuit.cg.fs.fps.ml.formatter.FmtResult.of((string)value);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::java.util.function.Function compose(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, after);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        private sealed class BlankSupplier : global::java.util.function.Supplier
        {
            internal BlankSupplier()
            {
            }

            public object get()
            {
                // orElseGet calls this only when the property lookup yields no value.
                return global::com.intuit.cg.fs.fps.ml.formatter.FmtResult.blank();
            }
        }
    }
}
