/*
 * Defines a less-than-or-equal condition for print-list-attach rules. evaluate hands the field
 * comparison to the inherited compare and passes when the result is zero or negative. Instances
 * come from builder(), which wraps a new condition tagged "lteq" in a Builder and hands it to the
 * inherited builder base.
 */
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
    [Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlLTEQCondition;>;")]
    public sealed class PlamlLTEQCondition : PlamlFieldCondition
    {
        /// <summary>
        /// Identifies this condition type. The constructor repeats the literal instead of using
        /// this constant, so the two must stay equal.
        /// </summary>
        public const string TAG = "lteq";

        /// <summary>
        /// Private, so callers outside the class must go through builder(); base receives the
        /// "lteq" tag.
        /// </summary>
        [LineNumberTable(new byte[] {
            159, 161, 109
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PlamlLTEQCondition()
            : base("lteq")
        {
        }

        [LineNumberTable(24)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Builder builder()
        {
            Builder builder;
            // The null argument only selects the internal Builder constructor; BuilderAccess
            // carries no data.
            builder = new Builder(new PlamlLTEQCondition(), null);
            return builder;
        }

        [LineNumberTable(30)]
        [Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool evaluate(com.intuit.cg.fs.fps.ml.form.FmlElement formML, Map testConditions)
        {
            // compare yields a signed ordering value, so for example -1 or 0 gives true and 1
            // gives false.
            return this.compare(formML, testConditions) <= 0;
        }

        [Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition$ConditrionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlLTEQCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlLTEQCondition$Builder;>;")]
        public class Builder : ConditrionBuilder
        {
            [LineNumberTable(new byte[] {
                159, 180, 105
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder(PlamlLTEQCondition b)
                : base(b)
            {
            }

            /// <summary>
            /// Reachable from the enclosing class, unlike the private constructor, and forwards the
            /// condition unchanged.
            /// </summary>
            [LineNumberTable(34)]
            [Modifiers(Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder(PlamlLTEQCondition b, PlamlLTEQCondition.BuilderAccess c)
                : this(b)
            {
            }
        }

        /// <summary>
        /// Marker type that serves only as a parameter type to tell the two Builder constructors
        /// apart.
        /// </summary>
        [EnclosingMethod(null, null, null)]
        [SpecialName]
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
        internal class BuilderAccess : java.lang.Object
        {
            internal BuilderAccess()
            {
                ByteCodeHelper.unused();
            }
        }
    }
}
