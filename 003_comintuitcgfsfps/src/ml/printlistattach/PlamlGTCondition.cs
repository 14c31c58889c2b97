/*
 * Implements a "gt" condition that holds when a form element compares greater than its target.
 * Callers obtain one only through builder(), which wraps a new instance in a Builder. The private
 * constructor hands the tag to the base class, and evaluate turns the base comparison into a
 * boolean.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.printlistattach;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
    [Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGTCondition;>;")]
    public sealed class PlamlGTCondition : PlamlFieldCondition
    {
        public const string TAG = @"gt";

        public static PlamlGTCondition.Builder builder()
        {
            // Passing null as the marker argument selects the internal Builder constructor, which
            // forwards to the private one.
            return new PlamlGTCondition.Builder(new PlamlGTCondition(), null);
        }

        private PlamlGTCondition()
            : base(@"gt")
        {
        }

        [Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
        public override bool evaluate(global::com.intuit.cg.fs.fps.ml.form.FmlElement formML, global::java.util.Map testConditions)
        {
            // Only a positive result from the base compare counts as a match; an equal (zero) or
            // negative result yields false.
            return base.compare(formML, testConditions) > 0;
        }

        [Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition$ConditrionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGTCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGTCondition$Builder;>;")]
        public class Builder : PlamlFieldCondition.ConditrionBuilder
        {
            private Builder(PlamlGTCondition b)
                : base(b)
            {
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal Builder(PlamlGTCondition b, PlamlGTCondition.SyntheticAccess c)
                : this(b)
            {
            }
        }

        [SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal class SyntheticAccess : global::java.lang.Object
        {
            internal SyntheticAccess()
            {
            }
        }
    }
}
