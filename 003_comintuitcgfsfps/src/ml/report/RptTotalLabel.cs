/*
 * Defines a sealed formatter sequence for a report's total label, tagged "totalLabel", whose
 * instances are created only through the nested Builder. The static constructor builds one shared
 * default whose formatter is the literal text "Total", and DEFAULT returns it. builder() makes a
 * fresh empty instance and hands it to a Builder through the internal constructor that takes a
 * SyntheticAccess argument.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.formatter;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.report
{

    public sealed class RptTotalLabel : FmtSequenceBase
    {

        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$SequenceBuilder<Lcom/intuit/cg/fs/fps/ml/report/RptTotalLabel;Lcom/intuit/cg/fs/fps/ml/report/RptTotalLabel$Builder;>;")]
        public class Builder : SequenceBuilder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void EnsureInitialized()
            {
            }

            [LineNumberTable(new byte[]
            {
            159, 178, 105
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder(RptTotalLabel b) : base(b)
            {
            }

            [LineNumberTable(32)]
            [Modifiers(Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder(RptTotalLabel b, SyntheticAccess c) : this(b)
            {
            }

            [HideFromJava]
            static Builder()
            {
                // The base builder's static locking step runs once, before the first use of
                // Builder.
                SequenceBuilder.lockStaticInitialization();
            }
        }

        [LineNumberTable(28)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Builder builder()
        {
            // Calling this empty static method forces Builder's static constructor to run before
            // the instance is created.
            Builder.EnsureInitialized();
            // Each call wraps a new RptTotalLabel, so two builders never share an instance.
            return new Builder(new RptTotalLabel(), null);
        }

        public const string DEFAULT_LABEL = "Total";

        internal static RptTotalLabel defaultInstance;

        [LineNumberTable(new byte[]
        {
            159, 139, 165, 106, 111, 15
        })]
        static RptTotalLabel()
        {
            FmtSequenceBase.lockStaticInitialization();
            // The casts recover the concrete Builder and RptTotalLabel types from the results of
            // the formatter and build calls.
            defaultInstance = (RptTotalLabel)((Builder)RptTotalLabel.builder().formatter(FmtText.literal(DEFAULT_LABEL)))
                    .build();
        }

        public const string TAG = "totalLabel";

        [LineNumberTable(new byte[]
        {
            159, 165, 109
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private RptTotalLabel() : base("totalLabel")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void EnsureInitialized()
        {
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static RptTotalLabel DEFAULT
        {
            [HideFromJava]
            get
            {
                // Returns the one instance built in the static constructor, shared by every
                // caller.
                return defaultInstance;
            }
        }

        [SpecialName]
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
        internal class SyntheticAccess : java.lang.Object
        {
            internal SyntheticAccess()
            {
            }
        }
    }
}
