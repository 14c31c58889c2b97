/*
 * Adapts a function whose body, applyThrows, may throw a checked exception to
 * java.util.function.Function, with two failure policies. Under the rethrow policy (apply,
 * applyOrRethrowAs, wrap), checked Exceptions pass through a converter, DefaultConverter unless
 * one is given, and RuntimeExceptions pass through unchanged. The default policy (applyOrDefault,
 * orElse, orElseGet) catches any System.Exception, runtime ones included, and returns a value from
 * a Supplier instead. Each static factory returns a small Function class that captures the target
 * and its converter or default and calls back through Lambdas into the target's own interface
 * methods, so overrides of those methods are honoured.
 */
namespace com.intuit.cg.fs.fps.util {
    [IKVM.Attributes.Signature("<T:Ljava/lang/Object;R:Ljava/lang/Object;E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/util/function/Function<TT;TR;>;")]
    [java.lang.FunctionalInterface(new object[] { (byte)64, "Ljava/lang/FunctionalInterface;" })]
    [IKVM.Attributes.Implements(new string[] { "java.util.function.Function" })]
    public partial interface ThrowingFunction : java.util.function.Function {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(TT;)TR;")]
        object apply(object t) { return __DefaultMethods.apply(this, t); }
        // Explicit implementation of the inherited Function.apply that forwards to this
        // interface's apply, so a call through a plain Function reference takes the same
        // rethrowing path.
        object java.util.function.Function.apply(object t) { return apply(t); }
        // Per the Signature it maps T to R and may throw the type parameter E, an Exception
        // subtype; the other members all build on it.
        [IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
        [IKVM.Attributes.Signature("(TT;)TR;^TE;")]
        object applyThrows(object obj);
        // converter is typed Function<Exception, RuntimeException> and sees only exceptions that
        // are not RuntimeExceptions.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(TT;Ljava/util/function/Function<Ljava/lang/Exception;Ljava/lang/RuntimeException;>;)TR;")]
        object applyOrRethrowAs(object t, java.util.function.Function converter) { return __DefaultMethods.applyOrRethrowAs(this, t, converter); }
        // The Supplier is asked for a value only when applyThrows throws, so a costly default is
        // not built on success.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(TT;Ljava/util/function/Supplier<TR;>;)TR;")]
        object applyOrDefault(object t, java.util.function.Supplier defaultValue) { return __DefaultMethods.applyOrDefault(this, t, defaultValue); }
    
        private static class Lambdas {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x2b)]
            internal static object applyOrRethrow(ThrowingFunction function, java.util.function.Function converter, object value) {
                return function.applyOrRethrowAs(value, converter);
            }
    
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x36)]
            internal static object applyOrElse(ThrowingFunction function, object defaultValue, object value) {
                // Wrapping the fixed default in a ConstantSupplier lets orElse and orElseGet share
                // the single applyOrDefault path.
                return function.applyOrDefault(value, new com.intuit.cg.fs.fps.util.ThrowingFunction.ConstantSupplier(defaultValue));
            }
    
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x41)]
            internal static object applyOrElseGet(ThrowingFunction function, java.util.function.Supplier defaultValueSupplier, object value) {
                return function.applyOrDefault(value, defaultValueSupplier);
            }
    
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            internal static object constant(object value) {
                return value;
            }
        }
    
        // The Function returned by both wrap overloads; target and converter are fixed at
        // construction and reused on every apply.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class RethrowingFunction : java.util.function.Function {
            private readonly ThrowingFunction target;
            private readonly java.util.function.Function converter;
    
            internal RethrowingFunction(ThrowingFunction target, java.util.function.Function converter) {
                this.target = target;
                this.converter = converter;
            }
    
            public object apply(object value) {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.Lambdas.applyOrRethrow(target, converter, value);
            }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before) { return java.util.function.Function.__Methods.compose(this, before); }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after) { return java.util.function.Function.__Methods.andThen(this, after); }
        }
    
        // The Function returned by orElse; each failing apply yields the same captured
        // defaultValue, null included.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class OrElseFunction : java.util.function.Function {
            private readonly ThrowingFunction target;
            private readonly object defaultValue;
    
            internal OrElseFunction(ThrowingFunction target, object defaultValue) {
                this.target = target;
                this.defaultValue = defaultValue;
            }
    
            public object apply(object value) {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.Lambdas.applyOrElse(target, defaultValue, value);
            }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before) { return java.util.function.Function.__Methods.compose(this, before); }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after) { return java.util.function.Function.__Methods.andThen(this, after); }
        }
    
        // The Function returned by orElseGet; the Supplier is called again on every failing apply,
        // so it may yield a fresh value each time.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class OrElseGetFunction : java.util.function.Function {
            private readonly ThrowingFunction target;
            private readonly java.util.function.Supplier defaultValueSupplier;
    
            internal OrElseGetFunction(ThrowingFunction target, java.util.function.Supplier defaultValueSupplier) {
                this.target = target;
                this.defaultValueSupplier = defaultValueSupplier;
            }
    
            public object apply(object value) {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.Lambdas.applyOrElseGet(target, defaultValueSupplier, value);
            }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function before) { return java.util.function.Function.__Methods.compose(this, before); }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function after) { return java.util.function.Function.__Methods.andThen(this, after); }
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
    
        // Supplier that returns the object given to its constructor on every get.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ConstantSupplier : java.util.function.Supplier {
            private readonly object value;
    
            internal ConstantSupplier(object value) {
                this.value = value;
            }
    
            public object get() {
                return com.intuit.cg.fs.fps.util.ThrowingFunction.Lambdas.constant(value);
            }
        }
    
        [IKVM.Attributes.HideFromJava]
        // Bodies of the default methods, under the names the implementers call them by.
        public static class __DefaultMethods {
            // A checked Exception from applyThrows is rethrown wrapped in a RuntimeException.
            public static object apply(ThrowingFunction _this, object t) {
                return applyOrRethrowAs(_this, t, new DefaultConverter());
            }
            /// <summary>
            /// The when filter lets RuntimeException subclasses escape as they are. The converter's
            /// result replaces the original and must be a non-null exception, since throwing null
            /// raises NullReferenceException instead.
            /// </summary>
            public static object applyOrRethrowAs(ThrowingFunction _this, object t, java.util.function.Function converter) {
                try {
                    return _this.applyThrows(t);
                } catch (java.lang.Exception e) when (!(e is java.lang.RuntimeException)) {
                    throw (System.Exception)converter.apply(e);
                }
            }
            /// <summary>
            /// This catch has no filter, unlike applyOrRethrowAs. An IOException and an
            /// IllegalArgumentException from applyThrows both end in defaultValue.get(), whereas
            /// applyOrRethrowAs would wrap the first and rethrow the second unchanged.
            /// </summary>
            public static object applyOrDefault(ThrowingFunction _this, object t, java.util.function.Supplier defaultValue) {
                try {
                    return _this.applyThrows(t);
                } catch (System.Exception) {
                    // An exception thrown by the Supplier itself is not caught here and reaches
                    // the caller.
                    return defaultValue.get();
                }
            }
        }
        // Plain Functions over a throwing one.
        public static java.util.function.Function wrap(ThrowingFunction function) { return new RethrowingFunction(function, new DefaultConverter()); }
        // With a converter that builds an IllegalStateException around its argument, a checked
        // exception from the function surfaces as IllegalStateException; the one-argument wrap
        // uses DefaultConverter instead.
        public static java.util.function.Function wrap(ThrowingFunction function, java.util.function.Function converter) { return new RethrowingFunction(function, converter); }
        // orElse fixes one default object when the Function is built, while orElseGet asks its
        // Supplier again on each failure.
        public static java.util.function.Function orElse(ThrowingFunction function, object defaultValue) { return new OrElseFunction(function, defaultValue); }
        public static java.util.function.Function orElseGet(ThrowingFunction function, java.util.function.Supplier defaultValueSupplier) { return new OrElseGetFunction(function, defaultValueSupplier); }
        // Instance-style forwarders to the four static factories, with the function passed as
        // _this.
        public static class __Methods {
            public static java.util.function.Function wrap(ThrowingFunction _this) { return ThrowingFunction.wrap(_this); }
            public static java.util.function.Function wrap(ThrowingFunction _this, java.util.function.Function converter) { return ThrowingFunction.wrap(_this, converter); }
            public static java.util.function.Function orElse(ThrowingFunction _this, object defaultValue) { return ThrowingFunction.orElse(_this, defaultValue); }
            public static java.util.function.Function orElseGet(ThrowingFunction _this, java.util.function.Supplier defaultValueSupplier) { return ThrowingFunction.orElseGet(_this, defaultValueSupplier); }
        }
    }
}
