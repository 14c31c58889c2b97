/*
 * Adapts a consumer whose body, acceptThrows, may throw a checked exception to the plain
 * java.util.function.Consumer contract. The default accept runs acceptThrows through
 * acceptOrRethrowAs with a DefaultConverter. A checked Exception therefore leaves wrapped in a new
 * RuntimeException, while a RuntimeException leaves unchanged. The static wrap overloads build a
 * RethrowingConsumer that holds the target and a converter and sends each accept back into the
 * target's acceptOrRethrowAs, so a custom converter picks which unchecked exception replaces the
 * checked one.
 */
namespace com.intuit.cg.fs.fps.util {
    [IKVM.Attributes.Signature("<T:Ljava/lang/Object;E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/util/function/Consumer<TT;>;")]
    [java.lang.FunctionalInterface(new object[] { (byte)64, "Ljava/lang/FunctionalInterface;" })]
    [IKVM.Attributes.Implements(new string[] { "java.util.function.Consumer" })]
    public partial interface ThrowingConsumer : java.util.function.Consumer {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(TT;)V")]
        void accept(object t);
        // The ^TE; in the Signature marks the type parameter E, bounded by Exception, as what
        // implementations may throw.
        [IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
        [IKVM.Attributes.Signature("(TT;)V^TE;")]
        void acceptThrows(object obj);
        // converter is typed as a Function from Exception to RuntimeException and is consulted
        // only for exceptions that are not already RuntimeExceptions.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(TT;Ljava/util/function/Function<Ljava/lang/Exception;Ljava/lang/RuntimeException;>;)V")]
        void acceptOrRethrowAs(object t, java.util.function.Function converter);
    
        // The helper calls the target through its interface method rather than the static default
        // body, so an implementation that overrides acceptOrRethrowAs is the one that runs.
        private static class Lambdas {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x4c)]
            internal static void acceptOrRethrow(ThrowingConsumer consumer, java.util.function.Function converter, object value) {
                consumer.acceptOrRethrowAs(value, converter);
            }
        }
    
        // The cast in apply expects a java.lang.Exception, which the catch filter guarantees, and
        // the original becomes the new RuntimeException's cause, so its stack trace stays
        // reachable.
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
    
        // Both fields are fixed at construction, so one wrapped Consumer reuses the same target
        // and converter on every accept call.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class RethrowingConsumer : java.util.function.Consumer {
            private readonly ThrowingConsumer target;
            private readonly java.util.function.Function converter;
    
            internal RethrowingConsumer(ThrowingConsumer target, java.util.function.Function converter) {
                this.target = target;
                this.converter = converter;
            }
    
            public void accept(object value) {
                com.intuit.cg.fs.fps.util.ThrowingConsumer.Lambdas.acceptOrRethrow(target, converter, value);
            }
            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Consumer andThen(java.util.function.Consumer after) { return java.util.function.Consumer.__Methods.andThen(this, after); }
        }
    
        [IKVM.Attributes.HideFromJava]
        // Bodies of the default methods, under the names the implementers call them by.
        public static class __DefaultMethods {
            // A checked Exception from acceptThrows is rethrown wrapped in a RuntimeException.
            public static void accept(ThrowingConsumer _this, object t) {
                acceptOrRethrowAs(_this, t, new DefaultConverter());
            }
            /// <summary>
            /// The when filter lets RuntimeException and its subclasses propagate untouched.
            /// Whatever the converter returns is thrown in place of the original, so it must be a
            /// non-null exception object, since throwing null raises NullReferenceException
            /// instead.
            /// </summary>
            public static void acceptOrRethrowAs(ThrowingConsumer _this, object t, java.util.function.Function converter) {
                try {
                    _this.acceptThrows(t);
                } catch (java.lang.Exception e) when (!(e is java.lang.RuntimeException)) {
                    throw (System.Exception)converter.apply(e);
                }
            }
        }
        // Plain Consumers over a throwing one.
        public static java.util.function.Consumer wrap(ThrowingConsumer consumer) { return new RethrowingConsumer(consumer, new DefaultConverter()); }
        // Example: with a converter that builds an IllegalStateException around its argument, an
        // IOException from acceptThrows surfaces as IllegalStateException, while an
        // IllegalArgumentException passes through as is.
        public static java.util.function.Consumer wrap(ThrowingConsumer consumer, java.util.function.Function converter) { return new RethrowingConsumer(consumer, converter); }
        // Instance-style forwarders to the static wrap overloads, with the consumer passed as
        // _this.
        public static class __Methods {
            public static java.util.function.Consumer wrap(ThrowingConsumer _this) { return ThrowingConsumer.wrap(_this); }
            public static java.util.function.Consumer wrap(ThrowingConsumer _this, java.util.function.Function converter) { return ThrowingConsumer.wrap(_this, converter); }
        }
    }
}
