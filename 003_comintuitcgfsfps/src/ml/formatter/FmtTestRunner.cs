/*
 * Walks a tree of formatter sequences depth first and runs the tests attached to each sequence
 * against that sequence, counting runs and collecting failure messages. runAnyTests first recurses
 * into every child formatter that is a FmtSequenceBase, using the shared static filter and cast,
 * and then runs the sequence's own tests. As a result, tests for nested sequences always run
 * before those of their parent. Callers build the runner with an InputContext, call runAnyTests on
 * a root sequence, and then read getResult and getTestCount. The count and the errors accumulate
 * across repeated calls on the same instance.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using Object = System.Object;
using Throwable = System.Exception;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    public class FmtTestRunner : Object
    {
        /// <summary>
        /// Failure messages in the order the tests ran. The constructor starts it as an empty list.
        /// </summary>
        [Signature(
            "Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/String;>;")]
        private Container errors;

        [Modifiers(Modifiers.Final | Modifiers.Private)]
        private InputContext context;

        /// <summary>
        /// Incremented once per attempted test, whether the test passes or fails.
        /// </summary>
        private int testCount;

        /// <summary>
        /// Built once in the static constructor and shared by all instances. It keeps only
        /// formatters that are FmtSequenceBase instances.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
        [Signature(
            "Ljava/util/function/Predicate<Lcom/intuit/cg/fs/fps/ml/formatter/FmtBase;>;")]
        private static Predicate isSequence;

        /// <summary>
        /// Applied only after isSequence has filtered the stream, so the cast is not reached for
        /// non-sequence formatters.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
        [Signature(
            "Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/ml/formatter/FmtBase;Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase;>;")]
        private static Function castSequence;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159,
            188,
            103,
            105
        })]
        public virtual void runAnyTests(FmtSequenceBase sequence)
        {
            // Children go first, so a nested sequence's failures appear in errors before its
            // parent's failures.
            runAnyChildSequenceTests(sequence);
            runAnySequenceTests(sequence);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            2,
            127,
            18
        })]
        private void runAnyChildSequenceTests(FmtSequenceBase sequence)
        {
            // Non-sequence formatters are dropped. Each remaining child passes through
            // RunAnyTestsConsumer back into runAnyTests, so recursion continues as deep as the
            // sequences nest.
            sequence.getFormatters().stream().filter(isSequence).map(castSequence).forEach(new FmtTestRunner.RunAnyTestsConsumer(this));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            7,
            121
        })]
        private void runAnySequenceTests(FmtSequenceBase sequence)
        {
            // Each test is bound to this sequence through RunTestConsumer, which calls
            // runSequenceTest and then runTest with the sequence as the formatter.
            sequence.getTests().forEach(new FmtTestRunner.RunTestConsumer(this, sequence));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            14,
            110,
            byte.MaxValue,
            0,
            70,
            226,
            60,
            161,
            151
        })]
        private void runTest(FmtTest test, FmtBase formatter)
        {
            try
            {
                // The counter is bumped before the test runs, so a test that throws still counts.
                // For example, 3 tests with 1 failure give a count of 3 and 1 error.
                this.testCount = this.testCount + 1;
                test.runTest(formatter, this.context);
            }
            catch(FmtTestException ex)
            {
                // Only FmtTestException is caught, so any other exception escapes and stops the
                // rest of the walk. The field keeps whatever container add returns.
                errors = errors.add(ex.getMessage());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        [LineNumberTable(57)]
        private void runSequenceTest(FmtSequenceBase sequence, FmtTest test)
        {
            this.runTest(test, sequence);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159,
            171,
            232,
            56,
            235,
            73,
            103,
            103
        })]
        public FmtTestRunner(InputContext context)
        {
            this.errors = Containers.list();
            this.context = context;
            this.testCount = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/String;>;")]
        [LineNumberTable(36)]
        public virtual Container getResult()
        {
            // Callers receive the container produced by immutable(), not the working errors field.
            return this.errors.immutable();
        }

        public virtual int getTestCount()
        {
            return this.testCount;
        }

        [LineNumberTable(new byte[]
        {
            159,
            167,
            123
        })]
        static FmtTestRunner()
        {
            // The same FmtSequenceBase class backs both the filter and the cast, so the two always
            // agree on what counts as a sequence.
            Class sequenceClass = ClassLiteral<FmtSequenceBase>.Value;
            Objects.requireNonNull((Object) sequenceClass);
            FmtTestRunner.isSequence = new FmtTestRunner.IsInstancePredicate(sequenceClass);
            Class castClass = ClassLiteral<FmtSequenceBase>.Value;
            Objects.requireNonNull((Object) castClass);
            FmtTestRunner.castSequence = new FmtTestRunner.CastFunction(castClass);
        }

        /// <summary>
        /// Adapts runAnyTests to the Consumer interface so that forEach can recurse into child
        /// sequences.
        /// </summary>
        private sealed class RunAnyTestsConsumer : Consumer
        {
            private readonly FmtTestRunner runner;

            internal RunAnyTestsConsumer(FmtTestRunner runner)
            {
                this.runner = runner;
            }

            public void accept(Object sequence)
            {
                this.runner.runAnyTests((FmtSequenceBase)sequence);
            }

            public Consumer andThen(Consumer after)
            {
                // andThen is delegated to the Consumer helper, which chains this consumer with
                // after.
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Holds the sequence, so each test element from forEach is run against the sequence that
        /// owns it.
        /// </summary>
        private sealed class RunTestConsumer : Consumer
        {
            private readonly FmtTestRunner runner;

            private readonly FmtSequenceBase sequence;

            internal RunTestConsumer(FmtTestRunner runner, FmtSequenceBase sequence)
            {
                this.runner = runner;
                this.sequence = sequence;
            }

            public void accept(Object test)
            {
                this.runner.runSequenceTest(this.sequence, (FmtTest)test);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        /// <summary>
        /// Wraps Class.isInstance as a Predicate, which returns true for subclasses of the held
        /// type and false for null.
        /// </summary>
        private sealed class IsInstancePredicate : Predicate
        {
            private readonly java.lang.Class type;

            internal IsInstancePredicate(java.lang.Class type)
            {
                this.type = type;
            }

            public bool test(Object formatter)
            {
                return this.type.isInstance((FmtBase)formatter);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        /// <summary>
        /// Wraps Class.cast as a Function. Class.cast throws ClassCastException for a non-null
        /// object of another type, but isSequence has already removed such objects.
        /// </summary>
        private sealed class CastFunction : Function
        {
            private readonly java.lang.Class type;

            internal CastFunction(java.lang.Class type)
            {
                this.type = type;
            }

            public Object apply(Object formatter)
            {
                // The outer cast to FmtSequenceBase holds because the type held here is
                // FmtSequenceBase.
                return (FmtSequenceBase)this.type.cast((FmtBase)formatter);
            }

            public Function compose(Function before)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
