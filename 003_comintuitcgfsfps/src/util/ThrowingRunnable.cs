/*
 * Adapts a task whose body, runThrows, may throw a checked exception to java.lang.Runnable. The
 * default run passes runThrows through runOrRethrowAs with a DefaultConverter. A checked Exception
 * therefore leaves wrapped in a new RuntimeException, and a RuntimeException leaves unchanged. The
 * wrap overloads return a RethrowingRunnable that holds the target and a converter and routes each
 * run back into the target's runOrRethrowAs through Lambdas, so a custom converter picks the
 * unchecked exception thrown in place of the checked one.
 */
namespace com.intuit.cg.fs.fps.util {
    [IKVM.Attributes.Signature("<E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/lang/Runnable;")]
    [java.lang.FunctionalInterface(new object[] { (byte)64, "Ljava/lang/FunctionalInterface;" })]
    [IKVM.Attributes.Implements(new string[] { "java.lang.Runnable" })]
    public partial interface ThrowingRunnable : java.lang.Runnable {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        void run();
        // Holds the task's work; per the Signature it may throw the type parameter E, an Exception
        // subtype.
        [IKVM.Attributes.Throws(new string[] { "java.lang.Exception" })]
        [IKVM.Attributes.Signature("()V^TE;")]
        void runThrows();
        // converter maps Exception to RuntimeException and is reached only for exceptions that are
        // not RuntimeExceptions already.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/lang/Exception;Ljava/lang/RuntimeException;>;)V")]
        void runOrRethrowAs(java.util.function.Function converter);
    
        // The helper calls the target through its interface method, so an implementation that
        // overrides runOrRethrowAs is the one that runs.
        private static class Lambdas {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            [IKVM.Attributes.LineNumberTable((ushort)0x48)]
            internal static void runOrRethrow(ThrowingRunnable runnable, java.util.function.Function converter) {
                runnable.runOrRethrowAs(converter);
            }
        }
    
        // The cast in apply expects a java.lang.Exception, which the catch filter guarantees, and
        // the original becomes the new RuntimeException's cause.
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
    
        // The Runnable handed out by wrap; target and converter are fixed at construction and
        // reused on every run.
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class RethrowingRunnable : java.lang.Runnable {
            private readonly ThrowingRunnable target;
            private readonly java.util.function.Function converter;
    
            internal RethrowingRunnable(ThrowingRunnable target, java.util.function.Function converter) {
                this.target = target;
                this.converter = converter;
            }
    
            public void run() {
                com.intuit.cg.fs.fps.util.ThrowingRunnable.Lambdas.runOrRethrow(target, converter);
            }
        }
    
        [IKVM.Attributes.HideFromJava]
        // Bodies of the default methods, under the names the implementers call them by.
        public static class __DefaultMethods {
            // A checked Exception from runThrows is rethrown wrapped in a RuntimeException.
            public static void run(ThrowingRunnable _this) {
                runOrRethrowAs(_this, new DefaultConverter());
            }
            /// <summary>
            /// The when filter lets RuntimeException subclasses propagate untouched. The
            /// converter's result is thrown instead of the original and must be a non-null
            /// exception, since throwing null raises NullReferenceException.
            /// </summary>
            public static void runOrRethrowAs(ThrowingRunnable _this, java.util.function.Function converter) {
                try {
                    _this.runThrows();
                } catch (java.lang.Exception e) when (!(e is java.lang.RuntimeException)) {
                    throw (System.Exception)converter.apply(e);
                }
            }
        }
        // Plain Runnables over a throwing one.
        public static java.lang.Runnable wrap(ThrowingRunnable runnable) { return new RethrowingRunnable(runnable, new DefaultConverter()); }
        // With a converter that builds an IllegalStateException around its argument, an
        // IOException from runThrows surfaces as IllegalStateException, while an
        // IllegalArgumentException passes through as is.
        public static java.lang.Runnable wrap(ThrowingRunnable runnable, java.util.function.Function converter) { return new RethrowingRunnable(runnable, converter); }
        // Instance-style forwarders to the static wrap overloads, with the runnable passed as
        // _this.
        public static class __Methods {
            public static java.lang.Runnable wrap(ThrowingRunnable _this) { return ThrowingRunnable.wrap(_this); }
            public static java.lang.Runnable wrap(ThrowingRunnable _this, java.util.function.Function converter) { return ThrowingRunnable.wrap(_this, converter); }
        }
    }
}
