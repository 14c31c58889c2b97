/*
 * Wraps a field template so that it prints a sum of other fields instead of its own value. The
 * constructor turns the legacy sum element into one add formatter. It maps each addend to a
 * numeric reference to one field, negated where the addend is flagged, and feeds every result into
 * a shared add builder. getFormatForType then rebuilds the wrapped template's format for a type
 * with that formatter put in. format applies the rebuilt format to the incoming value.
 */
namespace com.intuit.cg.fs.fps.template
{
    using com.intuit.cg.fs.fps.ml.printformat;
    using com.intuit.cg.fs.fps.ml.formatter;
    using com.intuit.cg.fs.fps.context;
    
    
    public class SumFieldTemplate : com.intuit.cg.fs.fps.template.ProxyFieldTemplate
    {
        
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private FmtBase formatter;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                178,
                117,
                118,
                103,
                117})]
        private FmtBase convertToFormatter(PfmlSum sum)
        {
            FmtAdd.Builder builder = (FmtAdd.Builder)FmtAdd.builder().comment("Converted legacy sum element");
            // The stream is lazy, so addends are converted only when forEach consumes them. Each
            // one then goes to the same builder, in the order the sum lists its fields.
            java.util.stream.Stream addends = sum.getFields().stream().map(new AddendConverter(this));
            addends.forEach(new ExpressionAdder(builder));
            // With an empty field list, build is reached without any expression having been added.
            return builder.build();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                5,
                168})]
        public override PfmlFormat getFormatForType(string type)
        {
            // The builder starts from the wrapped template's format for the requested type and
            // only has its formatter set before build. So the sum formatter applies to whatever
            // type is asked for.
            PfmlFormat baseFormat = base.getFormatForType(type);
            return ((PfmlFormat.Builder)PfmlFormat.builder(baseFormat).formatter(this.formatter)).build();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                187,
                159,
                0,
                104,
                127,
                7,
                23})]
        private FmtNumeric convertAddendToNumeric(PfmlAddendField addend)
        {
            // Each addend becomes a field formatter that selects a single field id. A negated
            // addend adds a NEG operation. For example, addends A and negated B give A plus
            // NEG(B), which prints A minus B.
            FmtField field = FmtField.builder().select(new string[] {
                        addend.getFieldId()}).build();
            return !addend.isNegated()
                ? ((FmtNumeric.Builder)FmtNumeric.builder().formatter(field)).build()
                : ((FmtNumeric.Builder)((FmtNumeric.Builder)FmtNumeric.builder().operation(FmtNumericOperation.NEG)).formatter(field)).build();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                172,
                105,
                109})]
        public SumFieldTemplate(com.intuit.cg.fs.fps.template.FieldTemplate actual, PfmlSum sum) : 
                base(actual)
        {
            // The conversion happens once here. The sum element is not read again after
            // construction.
            this.formatter = this.convertToFormatter(sum);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                14,
                103,
                104,
                106})]
        public override FmtResult format(string value, InputContext inCtx, OutputContext outCtx)
        {
            // Uses this template's own type, so the format returned carries the sum formatter. The
            // formatted string is then wrapped in an FmtResult.
            string type = this.getType();
            PfmlFormat printFormat = this.getFormatForType(type);
            string formatted = printFormat.formatOrWarnOnInputException(value, inCtx, outCtx);
            return FmtResult.of(formatted);
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class AddendConverter : java.util.function.Function
        {
            
            private readonly SumFieldTemplate owner;
            
            internal AddendConverter(SumFieldTemplate owner)
            {
                this.owner = owner;
            }
            
            public object apply(object addend)
            {
                return owner.convertAddendToNumeric((com.intuit.cg.fs.fps.ml.printformat.PfmlAddendField)addend);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class ExpressionAdder : java.util.function.Consumer
        {
            
            private readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtAdd.Builder builder;
            
            internal ExpressionAdder(global::com.intuit.cg.fs.fps.ml.formatter.FmtAdd.Builder builder)
            {
                this.builder = builder;
            }
            
            public void accept(object numeric)
            {
                builder.expression((com.intuit.cg.fs.fps.ml.formatter.FmtNumeric)numeric);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }
    }
}
