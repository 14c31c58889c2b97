using System;
namespace com.intuit.cg.fs.fps.ml.formatter {
    using __Attribute = global::System.Attribute;
    using global::IKVM.Attributes;
    using global::java.lang;
    
    
    /// <summary>
    /// The 'Text' format operation is used to insert text content in an
    /// output.
    /// 
    /// <para>The format operation outputs text from a XML node's
    /// (e.g. text or attribute node) character content. The character
    /// content may be substituted with one or more replacement strings
    /// specified by the optional attributes 'select' and
    /// 'substitute'. The optional attributes 'start' and 'end' may be
    /// used to select a substring of the node's character content that
    /// will be output.
    /// </para>
    /// </summary>
    [Implements(new string[] {
                    "com.intuit.cg.fs.fps.ml.formatter.FmtExpression"})]
    [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/" +
        "fps/ml/formatter/FmtTextValue;Lcom/intuit/cg/fs/fps/ml/formatter/FmtText;>;Lcom" +
        "/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter" +
        "/FmtTextValue;>;")]
    public sealed partial class FmtText : global::com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase, global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, global::com.intuit.cg.fs.fps.ml.common.Content {
        
        /// <summary>
        /// The Text builder implements the builder pattern.
        /// </summary>
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$Builder<Lcom/intuit/cg/fs" +
            "/fps/ml/formatter/FmtText;Lcom/intuit/cg/fs/fps/ml/formatter/FmtTextValue;>;")]
        public class Builder : global::com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase.Builder {
            
            /// <summary>
            /// The operation defines how the character content of a text
            /// node is formatted.
            /// </summary>
            /// <param name="value">
            /// The operation code
            /// </param>
            /// <returns>
            /// The Text builder
            /// </returns>
            [LineNumberTable(new byte[] {
                        160, 159, 119})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder operation(string value) {
                // A null operation code maps to FmtTextOperation.NONE rather than being passed to
                // fromString, so leaving the attribute out yields no operation instead of a failed
                // lookup.
                base.operation(((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperation)(value != null ? global::com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation.fromString(value) : global::com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation.NONE)));
                return this;
            }
            
            /// <summary>
            /// The 'select' attribute specifies a non-null list of one or
            /// more replacement strings, separated by a ';' character.
            /// </summary>
            /// <param name="value">
            /// A non-null list of one or more replacement options
            /// separated by a ';' character
            /// </param>
            /// <returns>
            /// The Text builder
            /// </returns>
            [LineNumberTable(new byte[] {
                        160, 110, 104})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder select(string value) {
                // The list is handed to the base builder unchanged; splitting on ';' is not done
                // here.
                base.select(value);
                return this;
            }
            
            /// <summary>
            /// The 'substitute' attribute is an optional attribute which
            /// contains a non-null list of one or more substitute strings
            /// (e.g. 'my cash flow', 'x'), separated by a ';' character.
            /// </summary>
            /// <param name="value">
            /// A non-null list of one or more substitute strings separated
            /// by ';'
            /// </param>
            /// <returns>
            /// The Text builder
            /// </returns>
            [LineNumberTable(new byte[] {
                        160, 116, 113})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder substitute(string value) {
                ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)this.access()).substitute = value;
                // The substitute list is stored as given, including null when the attribute is
                // absent, so later code must allow a null substitute.
                return this;
            }
            
            /// <summary>
            /// Build is overridden to verify that the start and end
            /// positions do not conflict with each other: when both are
            /// positive, or both are negative, the end position may not
            /// lie before the start position.
            /// </summary>
            /// <exception cref="java.lang.IllegalStateException">
            /// If the operation results in a conflict
            /// </exception>
            [LineNumberTable(new byte[] {
                        160, 166, 172, 159, 1, 144, 159, 1, 176})]
            [Throws(new string[] {
                        "java.lang.IllegalStateException"})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText build() {
                // The checks run on the product being built, so start and end already hold the
                // values set through start(int), end(int) or supplyAttributes.
                global::com.intuit.cg.fs.fps.ml.formatter.FmtText result = ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)this.access());
                // Both positive and end before start, for example start 5 and end 3, is rejected.
                if ((result.start > 0) && (result.end > 0) && (result.end < result.start)) {
                    
                    string text = "Text end position is less than start position.";
                    throw new global::java.lang.IllegalStateException(text);
                }
                else {
                    // Both negative and end before start, for example start -2 and end -4, is also
                    // rejected; the comparison is on the raw values.
                    if ((result.start < 0) && (result.end < 0) && (result.end < result.start)) {
                        string text = "Text end position is less than start position.";
                        throw new global::java.lang.IllegalStateException(text);
                    }
                    else {
                        // Mixed signs such as start 3 and end -1 are not compared here, because
                        // their order depends on the length of the content.
                        return ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)base.build());
                    }
                }
            }
            
            /// <summary>
            /// The 'start' attribute contains the starting offset of the
            /// text to output. This offset is 1 based. The value 0 is
            /// invalid.
            /// </summary>
            /// <param name="value">
            /// The text position
            /// </param>
            /// <returns>
            /// The Text builder
            /// </returns>
            [LineNumberTable(new byte[] {
                        160, 122, 131, 144, 113})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder start(int value) {
                // Zero is refused at once, so a built FmtText never holds a start of 0.
                if (value == 0) {
                    string text = "Text start position can not be 0.";
                    throw new global::java.lang.IllegalStateException(text);
                }
                ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)this.access()).start = value;
                return this;
            }
            
            /// <summary>
            /// The end offset which may either be positive or negative.
            /// The value 0 is invalid; -1 is the default and denotes the
            /// end of the character content.
            /// </summary>
            /// <param name="value">
            /// The text offset
            /// </param>
            /// <returns>
            /// The Text builder
            /// </returns>
            [LineNumberTable(new byte[] {
                        160, 132, 131, 144, 113})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder end(int value) {
                // Zero is refused for the end as for the start; -1 stays allowed and is the value
                // supplyAttributes uses when the attribute is missing.
                if (value == 0) {
                    string text = "Text end position can not be 0.";
                    throw new global::java.lang.IllegalStateException(text);
                }
                ((global::com.intuit.cg.fs.fps.ml.formatter.FmtText)this.access()).end = value;
                return this;
            }
            
            /// <summary>
            /// Reads start, end and substitute from the element's attributes after the base
            /// attributes have been applied.
            /// </summary>
            [LineNumberTable(new byte[] {
                        160, 143, 104, 120, 120, 114})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder supplyAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts) {
                base.supplyAttributes(atts);
                // A missing start attribute falls back to 1, the first character; an explicit 0
                // still throws from start(int).
                start(global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseInt(atts.getValue(global::com.intuit.cg.fs.fps.ml.formatter.FmtText.ATTR_START), 1));
                // A missing end attribute falls back to -1, the end of the content, so the default
                // range covers all the text.
                end(global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseInt(atts.getValue(global::com.intuit.cg.fs.fps.ml.formatter.FmtText.ATTR_END), -1));
                // No default is given for substitute, so a missing attribute stores whatever
                // getValue returns for it.
                substitute(atts.getValue(global::com.intuit.cg.fs.fps.ml.formatter.FmtText.ATTR_SUBSTITUTE));
                return this;
            }
            
            [LineNumberTable(new byte[] {
                        160, 103, 105})]
            protected internal Builder(global::com.intuit.cg.fs.fps.ml.formatter.FmtText product) : base(((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase)product)) {
            }
            
            /// <summary>
            /// Typed overload that skips string parsing; a null value is passed through to the base
            /// as given, without mapping it to NONE.
            /// </summary>
            [LineNumberTable(new byte[] {
                        160, 152, 104})]
            public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtText.Builder operation(global::com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation value) {
                base.operation(((global::com.intuit.cg.fs.fps.ml.formatter.FmtOperation)value));
                return this;
            }
        }
    }
}
