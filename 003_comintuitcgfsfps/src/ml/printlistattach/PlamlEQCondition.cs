/*
 * Defines an "eq" condition for print-list attach rules, which holds when the inherited compare of
 * a form element against the test conditions returns zero. The constructor is private, so callers
 * get an instance through builder(). builder() wraps a fresh condition in a Builder, and the
 * ConditrionBuilder base class configures it.
 */
namespace com.intuit.cg.fs.fps.ml.printlistattach
{
    [global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlEQCondition;>;")]
    public sealed class PlamlEQCondition : com.intuit.cg.fs.fps.ml.printlistattach.PlamlFieldCondition
    {
        /// <summary>
        /// Same tag value the private constructor passes to the base class, so TAG and the
        /// condition's own tag agree.
        /// </summary>
        public const string TAG = "eq";

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(24)]
        public static global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlEQCondition.Builder builder()
        {
            return new global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlEQCondition.Builder(new global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlEQCondition(), null);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 161, 109 })]
        private PlamlEQCondition()
            : base("eq")
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(30)]
        [global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
        public override bool evaluate(global::com.intuit.cg.fs.fps.ml.form.FmlElement formML, global::java.util.Map testConditions)
        {
            return compare(formML, testConditions) == 0;
        }

        [global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition$ConditrionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlEQCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlEQCondition$Builder;>;")]
        public class Builder : com.intuit.cg.fs.fps.ml.printlistattach.PlamlFieldCondition.ConditrionBuilder
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 105 })]
            private Builder(global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlEQCondition b)
                : base(b)
            {
            }

            /// <summary>
            /// The extra dy parameter lets the outer class reach the private constructor; its value
            /// is ignored and builder() passes null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(34)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlEQCondition b, global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlEQCondition.dy c)
                : this(b)
            {
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.EnclosingMethod(null, null, null)]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Super)]
        internal class dy : global::java.lang.Object
        {
            internal dy()
            {
                throw null;
            }
        }
    }

}
