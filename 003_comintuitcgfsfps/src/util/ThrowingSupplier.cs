/*
 * Adapts a supplier whose body, getThrows, may throw a checked exception to
 * java.util.function.Supplier, with two failure policies. Under the rethrow policy (get,
 * getOrRethrowAs, wrap), checked Exceptions pass through a converter, DefaultConverter unless one
 * is given, and RuntimeExceptions are left as they are. The default policy (both getOrDefault
 * overloads, wrapOrElse, wrapOrElseGet) catches any System.Exception and returns a fallback
 * instead. The static factories return small Supplier classes that capture the target plus a
 * converter or default and call back through Lambdas into the target's interface methods.
 */
namespace com.intuit.cg.fs.fps.util {
    [IKVM.Attributes.Signature("<T:Ljava/lang/Object;E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/util/function/Supplier<TT;>;")]
    [java.lang.FunctionalInterface(new object[] { (byte)64, "Ljava/lang/FunctionalInterface;" })]
    [IKVM.Attributes.Implements(new string[] { "java.util.function.Supplier" })]
    public partial interface ThrowingSupplier : java.util.function.Supplier {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("()TT;")]
        object get();
        // Per the Signature it yields T and may throw the type parameter E, an Exception subtype;
        // the other members all build on it.
        [IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
        [IKVM.Attributes.Signature("()TT;^TE;")]
        object getThrows();
        // converter maps Exception to RuntimeException and is consulted only for exceptions that
        // are not already RuntimeExceptions.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/lang/Exception;Ljava/lang/RuntimeException;>;)TT;")]
        object getOrRethrowAs(java.util.function.Function converter);
        // Overload choice goes by the argument's static type: a default whose static type is
        // Supplier binds to the next overload and is called for a value rather than returned
        // itself.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(TT;)TT;")]
        object getOrDefault(object defaultValue);
        // The Supplier is asked for a value only when getThrows throws.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<TT;>;)TT;")]
        object getOrDefault(java.util.function.Supplier defaultValue);
    
        // These helpers call the target through its interface methods, so an implementation that
        // overrides getOrRethrowAs or getOrDefault is the one that runs.
        private static class Lambdas {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x4c)]
            internal static object getOrRethrow(ThrowingSupplier supplier, java.util.function.Function converter) {
                return supplier.getOrRethrowAs(converter);
            }
    
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x7a)]
            internal static object getOrElse(ThrowingSupplier supplier, object defaultValue) {
                // defaultValue is typed object here, so this call binds to the value overload even
                // when the stored default is itself a Supplier.
                return supplier.getOrDefault(defaultValue);
            }
    
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x86)]
            internal static object getOrElseGet(ThrowingSupplier supplier, java.util.function.Supplier defaultValueSupplier) {
                return supplier.getOrDefault(defaultValueSupplier);
            }
        }
    
        // The cast expects a java.lang.Exception, which the catch filter guarantees, and the
        // original becomes the new RuntimeException's cause.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class DefaultConverter : java.util.function.Function {
            internal DefaultConverter() {
            }
    
            public object apply(object exception) {
                return new java.lang.RuntimeException((java.lang.Exception) exception);
            }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before) { return java.util.function.Function.__Methods.compose(this, before); }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after) { return java.util.function.Function.__Methods.andThen(this, after); }
        }
    
        // The Supplier returned by both wrap overloads; target and converter are fixed at
        // construction and reused on each get.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class RethrowingSupplier : java.util.function.Supplier {
            private readonly ThrowingSupplier target;
            private readonly java.util.function.Function converter;
    
            internal RethrowingSupplier(ThrowingSupplier target, java.util.function.Function converter) {
                this.target = target;
                this.converter = converter;
            }
    
            public object get() {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.Lambdas.getOrRethrow(target, converter);
            }
        }
    
        // The Supplier returned by wrapOrElse; every failing get yields the same captured
        // defaultValue, null included.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class OrElseSupplier : java.util.function.Supplier {
            private readonly ThrowingSupplier target;
            private readonly object defaultValue;
    
            internal OrElseSupplier(ThrowingSupplier target, object defaultValue) {
                this.target = target;
                this.defaultValue = defaultValue;
            }
    
            public object get() {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.Lambdas.getOrElse(target, defaultValue);
            }
        }
    
        // The Supplier returned by wrapOrElseGet; the fallback Supplier is called again on each
        // failing get, so it may yield a fresh value each time.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class OrElseGetSupplier : java.util.function.Supplier {
            private readonly ThrowingSupplier target;
            private readonly java.util.function.Supplier defaultValueSupplier;
    
            internal OrElseGetSupplier(ThrowingSupplier target, java.util.function.Supplier defaultValueSupplier) {
                this.target = target;
                this.defaultValueSupplier = defaultValueSupplier;
            }
    
            public object get() {
                return com.intuit.cg.fs.fps.util.ThrowingSupplier.Lambdas.getOrElseGet(target, defaultValueSupplier);
            }
        }
    
        [IKVM.Attributes.HideFromJava]
        // Bodies of the default methods, under the names the implementers call them by.
        public static class __DefaultMethods {
            // A checked Exception from getThrows is rethrown wrapped in a RuntimeException.
            public static object get(ThrowingSupplier _this) {
                return getOrRethrowAs(_this, new DefaultConverter());
            }
            /// <summary>
            /// The when filter lets RuntimeException subclasses escape as they are. The converter's
            /// result replaces the original and must be a non-null exception, since throwing null
            /// raises NullReferenceException instead.
            /// </summary>
            public static object getOrRethrowAs(ThrowingSupplier _this, java.util.function.Function converter) {
                try {
                    return _this.getThrows();
                } catch (java.lang.Exception e) when (!(e is java.lang.RuntimeException)) {
                    throw (System.Exception)converter.apply(e);
                }
            }
            /// <summary>
            /// This catch has no filter: an IOException and an IllegalStateException from getThrows
            /// both yield defaultValue, whereas getOrRethrowAs would wrap the first and rethrow the
            /// second unchanged.
            /// </summary>
            public static object getOrDefault(ThrowingSupplier _this, object defaultValue) {
                try {
                    return _this.getThrows();
                } catch (System.Exception) {
                    return defaultValue;
                }
            }
            /// <summary>
            /// Same catch as the value overload, but the fallback is computed only on failure; an
            /// exception thrown by defaultValue.get() itself is not caught and reaches the caller.
            /// </summary>
            public static object getOrDefault(ThrowingSupplier _this, java.util.function.Supplier defaultValue) {
                try {
                    return _this.getThrows();
                } catch (System.Exception) {
                    return defaultValue.get();
                }
            }
        }
        // Plain Suppliers over a throwing one.
        public static java.util.function.Supplier wrap(ThrowingSupplier supplier) { return new RethrowingSupplier(supplier, new DefaultConverter()); }
        // With a converter that builds an IllegalStateException around its argument, a checked
        // exception from the supplier surfaces as IllegalStateException; the one-argument wrap
        // uses DefaultConverter instead.
        public static java.util.function.Supplier wrap(ThrowingSupplier supplier, java.util.function.Function converter) { return new RethrowingSupplier(supplier, converter); }
        // wrapOrElse fixes one fallback object when the Supplier is built, while wrapOrElseGet
        // asks its Supplier again on each failure.
        public static java.util.function.Supplier wrapOrElse(ThrowingSupplier supplier, object defaultValue) { return new OrElseSupplier(supplier, defaultValue); }
        public static java.util.function.Supplier wrapOrElseGet(ThrowingSupplier supplier, java.util.function.Supplier defaultValueSupplier) { return new OrElseGetSupplier(supplier, defaultValueSupplier); }
        // Instance-style forwarders to the four static factories, with the supplier passed as
        // _this.
        public static class __Methods {
            public static java.util.function.Supplier wrap(ThrowingSupplier _this) { return ThrowingSupplier.wrap(_this); }
            public static java.util.function.Supplier wrap(ThrowingSupplier _this, java.util.function.Function converter) { return ThrowingSupplier.wrap(_this, converter); }
            public static java.util.function.Supplier wrapOrElse(ThrowingSupplier _this, object defaultValue) { return ThrowingSupplier.wrapOrElse(_this, defaultValue); }
            public static java.util.function.Supplier wrapOrElseGet(ThrowingSupplier _this, java.util.function.Supplier defaultValueSupplier) { return ThrowingSupplier.wrapOrElseGet(_this, defaultValueSupplier); }
        }
    }
}
