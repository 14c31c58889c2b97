/*
 * Wraps another Formatter2 and applies it only when that formatter reports the input as
 * significant. Otherwise the output builder is returned unchanged, which makes the wrapped format
 * optional. Significance checks and applying are both delegated to the wrapped formatter.
 */
namespace com.intuit.cg.fs.fps.format2
{

public class Optional : global::com.intuit.cg.fs.fps.format2.AbstractFormatter2
{
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private global::com.intuit.cg.fs.fps.format2.Formatter2 @base;
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        159, 168, 104, 103
    })]
    public Optional(global::com.intuit.cg.fs.fps.format2.Formatter2 @base) : 
            base()
    {
        // The wrapped formatter decides both significance and formatting.
        this.@base = @base;
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)36)]
    public override string toString()
    {
        // Shows the wrapped formatter inside brackets. For example, a Segment Text(1,5) is shown
        // as [Text(1,5)].
        return new global::java.lang.StringBuilder().append("[").append(global::java.lang.Object.instancehelper_toString(this.@base)).append("]").toString();
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)45)]
    public override bool isSignificant(global::java.lang.CharSequence input)
    {
        return this.@base.isSignificant(input);
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.format.InvalidInputException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)54)]
    public override global::java.lang.StringBuilder apply(global::java.lang.CharSequence input, global::java.lang.StringBuilder output)
    {
        // Input that is not significant is skipped instead of passed to base.apply. For example,
        // with a Text(6,4) base and a 5-character input, nothing is appended and no
        // InvalidInputException is raised.
        return this.@base.isSignificant(input) ? this.@base.apply(input, output) : output;
    }
}

}
