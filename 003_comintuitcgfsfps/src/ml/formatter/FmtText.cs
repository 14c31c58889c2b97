/*
 * Builder for a text expression: it writes a start position, an end position, a substitute string
 * and a text operation onto the product returned by access(), then checks the positions in build.
 * Positions are signed and may never be 0. supplyAttributes reads all of them from attributes,
 * with 1 and -1 as the position defaults. The ordering check applies only when both positions have
 * the same sign, so a positive start with a negative end is accepted.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
    public sealed partial class FmtText : com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase, com.intuit.cg.fs.fps.ml.formatter.FmtExpression
    {
        public class Builder : com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase.Builder
        {
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder start(int value)
            {
                // Zero is rejected as soon as it is set, so an attribute value of 0 fails inside
                // supplyAttributes rather than in build. end applies the same rule.
                if (value == 0)
                {
                    string text = "Text start position can not be 0.";
                    throw new global::java.lang.IllegalStateException(text);
                }
                ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)access()).start = value;
                return this;
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder end(int value)
            {
                if (value == 0)
                {
                    string text = "Text end position can not be 0.";
                    throw new global::java.lang.IllegalStateException(text);
                }
                ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)access()).end = value;
                return this;
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder operation(global::com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation value)
            {
                // This typed overload accepts only a FmtTextOperation and returns this builder
                // type so calls can be chained.
                base.operation((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperation)value);
                return this;
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder select(string value)
            {
                base.select(value);
                return this;
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText build()
            {
                global::com.intuit.cg.fs.fps.ml.formatter.FmtText text;
                text = (global::com.intuit.cg.fs.fps.ml.formatter.FmtText)access();
                // Both positive: for example, start 5 with end 3 throws, while start 3 with end 5
                // passes.
                if (text.start > 0 && text.end > 0 && text.end < text.start)
                {
                    string text2 = "Text end position is less than start position.";
                    throw new global::java.lang.IllegalStateException(text2);
                }
                // Both negative: start -2 with end -5 throws because -5 < -2, while start -5 with
                // end -2 passes. Mixed signs, such as start 2 with end -1, skip both checks.
                if (text.start < 0 && text.end < 0 && text.end < text.start)
                {
                    string text3 = "Text end position is less than start position.";
                    throw new global::java.lang.IllegalStateException(text3);
                }
                // The positions are validated before base.build, so this builder throws instead of
                // returning a product with reversed positions.
                return (com.intuit.cg.fs.fps.ml.formatter.FmtText)base.build();
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder substitute(string value)
            {
                ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)access()).substitute = value;
                return this;
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder operation(string value)
            {
                // A null name selects FmtTextOperation.clr instead of calling fromString.
                base.operation((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperation)((value == null) ? global::com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation.clr : global::com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation.fromString(value)));
                return this;
            }

            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder supplyAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
            {
                // Base attributes are applied first. Start and end then go through the
                // zero-checking setters with 1 and -1 as parseInt's defaults, a pair that passes
                // build because the signs differ.
                base.supplyAttributes(atts);
                start(global::com.intuit.cg.fs.fps.ml.common.Content.Builder.parseInt(atts.getValue(com.intuit.cg.fs.fps.ml.formatter.FmtText.ATTR_START), 1));
                end(global::com.intuit.cg.fs.fps.ml.common.Content.Builder.parseInt(atts.getValue(com.intuit.cg.fs.fps.ml.formatter.FmtText.ATTR_END), -1));
                substitute(atts.getValue(com.intuit.cg.fs.fps.ml.formatter.FmtText.ATTR_SUBSTITUTE));
                return this;
            }

            protected internal Builder(com.intuit.cg.fs.fps.ml.formatter.FmtText product) : base((com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase)product)
            {
            }
        }
    }
}
