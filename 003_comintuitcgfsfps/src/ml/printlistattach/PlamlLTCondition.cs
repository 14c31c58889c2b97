/*
 * Defines a "less than" field condition tagged "lt". evaluate hands the comparison to the
 * inherited compare and is true only when the result is negative. Instances come only from
 * builder(), because the constructor is private; builder() wraps a new condition in a Builder,
 * whose base class takes over setup.
 */
using System;
using System.Runtime.CompilerServices;
using javax.xml;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.io;
using java.util;

#pragma warning disable 1634, 1691, 219, 164, 162

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
    [Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition<Lcom/intuit/cg/fs/fps/ml/print" +
        "listattach/PlamlLTCondition;>;")]
    sealed public partial class PlamlLTCondition : PlamlFieldCondition
    {
        [LineNumberTable(new byte[] { 159, 161, 109 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PlamlLTCondition() : base("lt")
        {
        }

        [LineNumberTable(30)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/int" +
            "uit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
        public override bool evaluate(com.intuit.cg.fs.fps.ml.form.FmlElement formML, java.util.Map testConditions)
        {
            // A negative compare result means less-than, so equal values (result 0) do not satisfy
            // this condition.
            return this.compare(formML, testConditions) < 0;
        }

        [LineNumberTable(24)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PlamlLTCondition.Builder builder()
        {
            // C# blocks the outer class from calling Builder's private constructor, so this goes
            // through the internal overload, passing null for the unused ds argument.
            return new PlamlLTCondition.Builder(new PlamlLTCondition(), null);
        }

        [Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition$ConditrionBuilder<L" +
            "com/intuit/cg/fs/fps/ml/printlistattach/PlamlLTCondition;Lcom/intuit/cg/fs/fps/" +
            "ml/printlistattach/PlamlLTCondition$Builder;>;")]
        public class Builder : PlamlFieldCondition.ConditrionBuilder
        {
            [LineNumberTable(new byte[] { 159, 180, 105 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder(PlamlLTCondition b) : base(b)
            {
            }

            /// <summary>
            /// The ds parameter is never read; it only gives this overload a distinct signature,
            /// and it forwards straight to the private constructor.
            /// </summary>
            [LineNumberTable(34)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(PlamlLTCondition b, com.intuit.cg.fs.fps.ml.printlistattach.PlamlLTCondition.ds c) : this(b)
            {
            }
        }

        [SpecialName]
        [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        internal class ds : global::java.lang.Object
        {
            internal ds()
            {
                throw null;
            }
        }

        /// <summary>
        /// Same value the private constructor passes to the base class.
        /// </summary>
        public const string TAG = "lt";
    }
}
