using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter {
    /// <summary>
    /// Boolean formatting object.
    /// </summary>
    public sealed partial class FmtBoolean : FmtOperationBase, FmtExpression, com.intuit.cg.fs.fps.ml.xml.XmlElement, Content {
        /// <summary>
        /// Boolean formatting object builder.
        /// </summary>
        public sealed class Builder : FmtOperationBase.OperationBaseBuilder {
            /// <summary>
            /// Returns this builder typed as FmtBoolean.Builder so calls can be chained.
            /// </summary>
            public Builder operation(FmtBooleanOperation value) {
                base.operation(value);
                return this;
            }
            
            public Builder operation(string value) {
                // A missing operation attribute defaults to EQ instead of failing.
                base.operation((value != null) ? FmtBooleanOperation.fromString(value) : FmtBooleanOperation.EQ);
                return this;
            }

            /// <summary>
            /// Construct Boolean formatter builder.
            /// </summary>
            /// <param name="product"> Boolean formatter object being built. </param>
            protected internal Builder(FmtBoolean product) : base(product) {}
        }

    }
}
