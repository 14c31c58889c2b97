/*
 * Builds formatter elements tagged "description" whose output is one description text taken from
 * an OutputContext. The nested Type enum picks which description to read, and each constant holds
 * a two-step function: it first takes a delimiter, then takes the output context. The Builder
 * stores an optional type and an optional delimiter on the product through setType and
 * setDelimiter. It also registers both as optional string attributes. At format time a missing
 * type falls back to CURRENT and a missing delimiter to " -- ". Small adapters wrap C# delegates
 * as java.util.function objects so they can be handed to the Java-style APIs.
 */
using System;
using System.ComponentModel;
using ikvm.@internal;
using IKVM.Attributes;
using java.util;
using java.util.function;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    public sealed partial class FmtDescription : FmtBase
    {
        [Serializable]
        [InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/formatter/FmtDescription$Type;>;")]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
        public sealed partial class Type : java.lang.Enum
        {
            /// <summary>
            /// Backing fields for the nine constants. The static constructor assigns each one once,
            /// and the public properties of the same upper-case names return them.
            /// </summary>
            internal static Type currentType;

            internal static Type formsetType;

            internal static Type formType;

            internal static Type tableType;

            internal static Type rowType;

            internal static Type tableRowType;

            internal static Type fieldType;

            internal static Type formHierarchyType;

            internal static Type tableHierarchyType;

            /// <summary>
            /// Lower-case text returned by toString, for example "tableRow" for TABLE_ROW; the
            /// constant's name stays upper-case.
            /// </summary>
            private string value;

            /// <summary>
            /// Curried function from a delimiter string to a function from OutputContext to the
            /// description string; getFormatter applies its first step.
            /// </summary>
            [Signature("Ljava/util/function/Function<Ljava/lang/String;Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/context/OutputContext;Ljava/lang/String;>;>;")]
            private java.util.function.Function applyDelimiter;

            /// <summary>
            /// Holds the constants in ordinal order, 0 for CURRENT through 8 for TABLE_HIERARCHY.
            /// </summary>
            private static Type[] allValues;

            private Type(string name, int ordinal, string value, java.util.function.Function applyDelimiter) : base(name, ordinal)
            {
                this.value = value;
                this.applyDelimiter = applyDelimiter;
            }

            public static Type[] values()
            {
                // Returns a copy of the array so callers cannot reorder or overwrite the shared
                // one.
                return (Type[])allValues.Clone();
            }

            public static Type valueOf(string name)
            {
                // Looks the constant up by its upper-case name, such as "TABLE_ROW"; the
                // lower-case value "tableRow" is the form fromString receives.
                return (Type)java.lang.Enum.valueOf(ClassLiteral<Type>.Value, name);
            }

            [Signature("(Ljava/lang/String;)Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/context/OutputContext;Ljava/lang/String;>;")]
            public java.util.function.Function getFormatter(string delimiter)
            {
                // Applies only the delimiter step; for example, FORM_HIERARCHY.getFormatter(" / ")
                // yields a function that calls getFormHierarchyDescription(" / ") on the context
                // it is given.
                return (java.util.function.Function)applyDelimiter.apply(delimiter);
            }

            [Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtDescription$Type;>;")]
            public static Optional fromString(string value)
            {
                // Delegates the string-to-constant match to StringUtil.enumOf over all constants,
                // which returns an Optional.
                return StringUtil.enumOf(values(), value);
            }

            public override string toString()
            {
                return value;
            }

            static Type()
            {
                // The first seven constants ignore the delimiter they receive and read a fixed
                // description from the context; only the two hierarchy constants pass it on.
                currentType = new Type("CURRENT", 0, "current", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getCurrentDescription())));
                formsetType = new Type("FORMSET", 1, "formset", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getFormsetDescription())));
                formType = new Type("FORM", 2, "form", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getFormDescription())));
                tableType = new Type("TABLE", 3, "table", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getTableDescription())));
                rowType = new Type("ROW", 4, "row", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getRowDescription())));
                tableRowType = new Type("TABLE_ROW", 5, "tableRow", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getTableRowDescription())));
                fieldType = new Type("FIELD", 6, "field", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getFieldDescription())));
                // The hierarchy lookups join levels with the delimiter, so the value chosen by the
                // builder or the default reaches the context call here.
                formHierarchyType = new Type("FORM_HIERARCHY", 7, "formHierarchy", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getFormHierarchyDescription((string)delimiter))));
                tableHierarchyType = new Type("TABLE_HIERARCHY", 8, "tableHierarchy", new FunctionAdapter(delimiter => new FunctionAdapter(context => ((OutputContext)context).getTableHierarchyDescription((string)delimiter))));
                // Must list the constants in ordinal order, since values() and the enum lookups
                // rely on this array.
                allValues = new Type[] { currentType, formsetType, formType, tableType, rowType, tableRowType, fieldType, formHierarchyType, tableHierarchyType };
            }

            public static Type CURRENT
            {
                get
                {
                    return currentType;
                }
            }

            public static Type FORMSET
            {
                get
                {
                    return formsetType;
                }
            }

            public static Type FORM
            {
                get
                {
                    return formType;
                }
            }

            public static Type TABLE
            {
                get
                {
                    return tableType;
                }
            }

            public static Type ROW
            {
                get
                {
                    return rowType;
                }
            }

            public static Type TABLE_ROW
            {
                get
                {
                    return tableRowType;
                }
            }

            public static Type FIELD
            {
                get
                {
                    return fieldType;
                }
            }

            public static Type FORM_HIERARCHY
            {
                get
                {
                    return formHierarchyType;
                }
            }

            public static Type TABLE_HIERARCHY
            {
                get
                {
                    return tableHierarchyType;
                }
            }
        }

        /// <summary>
        /// Collects type and delimiter settings as consumers that act on a FmtDescription product,
        /// following the fluent BaseBuilder pattern.
        /// </summary>
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtBase$BaseBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtDescription;Lcom/intuit/cg/fs/fps/ml/formatter/FmtDescription$Builder;>;")]
        public class Builder : FmtBase.BaseBuilder
        {
            protected internal Builder(FmtDescription product) : base(product)
            {
            }

            public virtual Builder type(Type value)
            {
                // Queues a consumer that stores the given constant; each call returns this builder
                // cast back, so calls can be chained.
                return (Builder)@with(new ConsumerAdapter(product => applyType(value, (FmtDescription)product)));
            }

            public virtual Builder type(string value)
            {
                // String form used by the registered "type" attribute; the name goes through
                // Type.fromString instead of being stored directly.
                return (Builder)@with(new ConsumerAdapter(product => applyTypeName(value, (FmtDescription)product)));
            }

            public virtual Builder delimiter(string value)
            {
                // Queues a consumer that stores the delimiter; a null value becomes an empty
                // Optional.
                return (Builder)@with(new ConsumerAdapter(product => applyDelimiter(value, (FmtDescription)product)));
            }

            /// <summary>
            /// Declares "type" and "delimiter" as optional attributes, each with a getter that
            /// reads the product's Optional and a setter that routes the string through the
            /// matching builder method.
            /// </summary>
            public virtual void registerSupportedElementsAndAttributes(FmtDescription product)
            {
                java.util.Objects.requireNonNull(product);
                supportOptionalAttribute("type", new SupplierAdapter(() => product.getType()), new ConsumerAdapter(value => type((string)value)));
                java.util.Objects.requireNonNull(product);
                supportOptionalAttribute("delimiter", new SupplierAdapter(() => product.getDelimiter()), new ConsumerAdapter(value => delimiter((string)value)));
                // Runs after this class's own attributes are registered, so the base class adds
                // its attributes on top of these two.
                base.registerSupportedElementsAndAttributes((FmtBase)product);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes(FmtBase content)
            {
                // Downcasts and forwards to the typed overload; passing content that is not a
                // FmtDescription throws InvalidCastException.
                registerSupportedElementsAndAttributes((FmtDescription)content);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.common.DefaultContent defaultContent)
            {
                // Same forwarding from the DefaultContent level, so every overload ends in the
                // typed method.
                registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.formatter.FmtDescription)defaultContent);
            }

            private static void applyType(Type value, FmtDescription product)
            {
                // Optional.ofNullable turns a null constant into an empty Optional, which format
                // then treats as CURRENT.
                FmtDescription.setType(product, Optional.ofNullable(value));
            }

            private static void applyTypeName(string value, FmtDescription product)
            {
                // Stores whatever Optional fromString returns; if that Optional is empty, format
                // falls back to CURRENT.
                FmtDescription.setType(product, Type.fromString(value));
            }

            private static void applyDelimiter(string value, FmtDescription product)
            {
                // An empty Optional here makes format use " -- ".
                FmtDescription.setDelimiter(product, Optional.ofNullable(value));
            }
        }

        public static Builder builder()
        {
            // The only way to get an instance, because the constructor is private; each call
            // starts from a fresh product with both settings empty.
            return new Builder(new FmtDescription());
        }

        /// <summary>
        /// Passes the tag "description", the same text as TAG, and starts with no type or delimiter
        /// set.
        /// </summary>
        private FmtDescription() : base("description")
        {
            type = Optional.empty();
            delimiter = Optional.empty();
        }

        [Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtDescription$Type;>;")]
        public java.util.Optional getType()
        {
            return type;
        }

        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        public java.util.Optional getDelimiter()
        {
            return delimiter;
        }

        public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult format(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            // Resolves the settings at call time: type or CURRENT, delimiter or " -- ". With
            // nothing set, this reads getCurrentDescription. With TABLE_HIERARCHY and delimiter "
            // > ", it calls getTableHierarchyDescription(" > ").
            java.util.function.Function function = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtDescription.Type)(object)type.orElse((object)global::com.intuit.cg.fs.fps.ml.formatter.FmtDescription.Type.CURRENT)).getFormatter((string)(object)delimiter.orElse((object)" -- "));
            // The input string and the InputContext are not used; the result comes from outCtx
            // alone.
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtResult.of((string)(object)function.apply((object)outCtx));
        }

        /// <summary>
        /// Writes the field on the given instance and returns the same Optional; the builder's
        /// consumers ignore the return value.
        /// </summary>
        internal static java.util.Optional setDelimiter(FmtDescription description, java.util.Optional value)
        {
            description.delimiter = value;
            return value;
        }

        /// <summary>
        /// Counterpart of setDelimiter for the type field, called only from the Builder's apply
        /// methods.
        /// </summary>
        internal static java.util.Optional setType(FmtDescription description, java.util.Optional value)
        {
            description.type = value;
            return value;
        }

        /// <summary>
        /// Builds the shared preset instances once. Referencing Type constants here runs Type's
        /// static constructor first.
        /// </summary>
        static FmtDescription()
        {
            // Has no type or delimiter, so it formats exactly like CURRENT with " -- ".
            defaultDescription = (FmtDescription)builder().build();
            currentDescription = (FmtDescription)builder().type(Type.CURRENT).build();
            formsetDescription = (FmtDescription)builder().type(Type.FORMSET).build();
            formDescription = (FmtDescription)builder().type(Type.FORM).build();
            // Sets the delimiter explicitly to the same value format would use by default.
            formHierarchyDescription = (FmtDescription)builder().type(Type.FORM_HIERARCHY).delimiter(" -- ").build();
            tableDescription = (FmtDescription)builder().type(Type.TABLE).build();
            tableHierarchyDescription = (FmtDescription)builder().type(Type.TABLE_HIERARCHY).delimiter(" -- ").build();
            rowDescription = (FmtDescription)builder().type(Type.ROW).build();
            tableRowDescription = (FmtDescription)builder().type(Type.TABLE_ROW).build();
            fieldDescription = (FmtDescription)builder().type(Type.FIELD).build();
        }

        public static FmtDescription DEFAULT
        {
            get
            {
                return defaultDescription;
            }
        }

        public static FmtDescription CURRENT
        {
            get
            {
                return currentDescription;
            }
        }

        public static FmtDescription FORMSET
        {
            get
            {
                return formsetDescription;
            }
        }

        public static FmtDescription FORM
        {
            get
            {
                return formDescription;
            }
        }

        public static FmtDescription FORM_HIERARCHY
        {
            get
            {
                return formHierarchyDescription;
            }
        }

        public static FmtDescription TABLE
        {
            get
            {
                return tableDescription;
            }
        }

        public static FmtDescription TABLE_HIERARCHY
        {
            get
            {
                return tableHierarchyDescription;
            }
        }

        public static FmtDescription ROW
        {
            get
            {
                return rowDescription;
            }
        }

        public static FmtDescription TABLE_ROW
        {
            get
            {
                return tableRowDescription;
            }
        }

        public static FmtDescription FIELD
        {
            get
            {
                return fieldDescription;
            }
        }

        /// <summary>
        /// Preset instances exposed through the upper-case properties above; the static constructor
        /// sets each one.
        /// </summary>
        internal static FmtDescription defaultDescription;

        internal static FmtDescription currentDescription;

        internal static FmtDescription formsetDescription;

        internal static FmtDescription formDescription;

        internal static FmtDescription formHierarchyDescription;

        internal static FmtDescription tableDescription;

        internal static FmtDescription tableHierarchyDescription;

        internal static FmtDescription rowDescription;

        internal static FmtDescription tableRowDescription;

        internal static FmtDescription fieldDescription;

        /// <summary>
        /// Empty until the builder sets it; format substitutes CURRENT when empty.
        /// </summary>
        [Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtDescription$Type;>;")]
        private java.util.Optional type;

        /// <summary>
        /// Empty until the builder sets it; only the hierarchy types make use of it.
        /// </summary>
        [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
        private java.util.Optional delimiter;

        /// <summary>
        /// Same text the constructor passes to the base class as the element name.
        /// </summary>
        public const string TAG = "description";

        /// <summary>
        /// format and the two hierarchy presets use the same " -- " text as literals rather than
        /// this constant.
        /// </summary>
        public const string DEFAULT_DELIMITER = " -- ";

        /// <summary>
        /// Wraps a C# Func so it can be passed where a java.util.function.Function is expected; the
        /// curried Type functions are built from nested instances of it.
        /// </summary>
        private sealed class FunctionAdapter : java.util.function.Function
        {
            private readonly Func<object, object> body;

            internal FunctionAdapter(Func<object, object> body)
            {
                this.body = body;
            }

            public object apply(object value)
            {
                return body(value);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                java.util.Objects.requireNonNull(before);
                // Runs before first and feeds its result into this function.
                return new FunctionAdapter(value => apply(before.apply(value)));
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                java.util.Objects.requireNonNull(after);
                // Runs this function first, then after on its result.
                return new FunctionAdapter(value => after.apply(apply(value)));
            }
        }

        /// <summary>
        /// Wraps a C# Action as a Consumer for the builder's with calls and the attribute setters.
        /// </summary>
        private sealed class ConsumerAdapter : java.util.function.Consumer
        {
            private readonly Action<object> body;

            internal ConsumerAdapter(Action<object> body)
            {
                this.body = body;
            }

            public void accept(object value)
            {
                body(value);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                java.util.Objects.requireNonNull(after);
                // The combined consumer calls this one first, then after, with the same value.
                return new ConsumerAdapter(value =>
                {
                    accept(value);
                    after.accept(value);
                });
            }
        }

        /// <summary>
        /// Wraps a C# Func as a Supplier for the attribute getters; each get call runs the delegate
        /// again, so it returns the product's current Optional.
        /// </summary>
        private sealed class SupplierAdapter : java.util.function.Supplier
        {
            private readonly Func<object> body;

            internal SupplierAdapter(Func<object> body)
            {
                this.body = body;
            }

            public object get()
            {
                return body();
            }
        }
    }
}
