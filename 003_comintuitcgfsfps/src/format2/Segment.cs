/*
 * Extracts a fixed-position piece of the input. The constructor takes a 1-based position and a
 * length and stores them as a 0-based half-open range from beginIndex up to endIndex. create
 * parses text such as Text(6,4) into a Segment, toString writes that same form back, and a few
 * common segments are built ahead as static fields. isSignificant only asks whether the input
 * reaches the segment's start. apply and format need the whole segment and throw
 * InvalidInputException through checkLength when the input is too short.
 */
namespace com.intuit.cg.fs.fps.format2
{

[global::IKVM.Attributes.ImplementsAttribute(new string[]{"com.intuit.cg.fs.fps.format2.Formatter2"})]
public sealed class Segment : global::java.lang.Object, global::com.intuit.cg.fs.fps.format2.Formatter2
{
    
    // 0-based index of the first character, inclusive.
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private int beginIndex;
    
    // 0-based index just past the last character, equal to beginIndex plus length.
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
    private int endIndex;
    
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        159, 156, 251, 69, 108, 172, 108, 108
    })]
    static Segment()
    {
        // Set before the static segments are built, so their constructor checks follow the class's
        // assertion setting. When assertions are disabled, the constructor checks are skipped.
        global::com.intuit.cg.fs.fps.format2.Segment.assertionsDisabled = !global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.format2.Segment>.Value.desiredAssertionStatus();
        // Prebuilt segments. For example, SIX_FOUR covers characters 6 to 9, which are indices 5
        // to 8.
        global::com.intuit.cg.fs.fps.format2.Segment.ONE_FIVE = new global::com.intuit.cg.fs.fps.format2.Segment(1, 5);
        global::com.intuit.cg.fs.fps.format2.Segment.SIX_FOUR = new global::com.intuit.cg.fs.fps.format2.Segment(6, 4);
        global::com.intuit.cg.fs.fps.format2.Segment.ONE_THREE = new global::com.intuit.cg.fs.fps.format2.Segment(1, 3);
        global::com.intuit.cg.fs.fps.format2.Segment.FOUR_THREE = new global::com.intuit.cg.fs.fps.format2.Segment(4, 3);
        global::com.intuit.cg.fs.fps.format2.Segment.SEVEN_FOUR = new global::com.intuit.cg.fs.fps.format2.Segment(7, 4);
    }
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
    internal static bool assertionsDisabled;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    public static global::com.intuit.cg.fs.fps.format2.Segment ONE_FIVE;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    public static global::com.intuit.cg.fs.fps.format2.Segment SIX_FOUR;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    public static global::com.intuit.cg.fs.fps.format2.Segment ONE_THREE;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    public static global::com.intuit.cg.fs.fps.format2.Segment FOUR_THREE;
    
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    public static global::com.intuit.cg.fs.fps.format2.Segment SEVEN_FOUR;
    
    // Prefix that create requires and toString writes.
    public const string REPRESENTATION = "Text";
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void ensureInitialized()
    {
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        11, 104, 105, 110, 127, 
        2, 127, 2, 127, 7
    })]
    public Segment(int position, int length)
    {
        // Converts to 0-based values. For example, Segment(6, 4) gives beginIndex 5 and endIndex
        // 9.
        this.beginIndex = position - 1;
        this.endIndex = this.beginIndex + length;
        // Requires a position of at least 1 and a length that is not negative. These are enforced
        // only when assertions are enabled; otherwise invalid values are stored as given.
        if (!global::com.intuit.cg.fs.fps.format2.Segment.assertionsDisabled && this.beginIndex <= -1)
        {
            throw new global::java.lang.AssertionError();
        }
        if (!global::com.intuit.cg.fs.fps.format2.Segment.assertionsDisabled && this.endIndex <= -1)
        {
            throw new global::java.lang.AssertionError();
        }
        if (!global::com.intuit.cg.fs.fps.format2.Segment.assertionsDisabled && this.beginIndex > this.endIndex)
        {
            throw new global::java.lang.AssertionError();
        }
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        159, 113, 75, 156, 223, 
        60, 141
    })]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.format.InvalidInputException"})]
    private void checkLength(global::java.lang.CharSequence input)
    {
        // The whole segment must fit in the input. For example, Text(6,4) on a 7-character input
        // fails with the message Expected 9 characters of input; was only 7.
        if (input.length() < this.endIndex)
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder("Invalid segment: ").append("\"").append(this.toString()).append("\", reason: Expected ").append(this.endIndex).append(" characters of input; was only ");
            throw new global::com.intuit.cg.fs.fps.format.InvalidInputException(sb.append(input.length()).toString());
        }
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)75)]
    public override string toString()
    {
        // Converts back to the 1-based position and the length, which gives the same text that
        // create accepts.
        return new global::java.lang.StringBuilder().append("Text(").append(this.beginIndex + 1).append(",").append(this.endIndex - this.beginIndex).append(")").toString();
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        159, 174, 130, 176, 113, 
        105, 105, 142, 107, 106, 
        136, 112, 113, 202
    })]
    public static global::com.intuit.cg.fs.fps.format2.Formatter2 create(string representation, global::com.intuit.cg.fs.fps.format2.Factory factory)
    {
        // Stays null when the representation does not match, so callers can tell a failed parse
        // from a success. The factory argument is not read.
        global::com.intuit.cg.fs.fps.format2.Segment segment = null;
        if (global::java.lang.String.instancehelper_startsWith(representation, global::com.intuit.cg.fs.fps.format2.Segment.REPRESENTATION))
        {
            // Traced for Text(6,4): after the prefix the rest is (6,4), the '(' and ')' are at 0
            // and 4, the inner text is 6,4, the ',' is at 1, which gives m 6 and n 4. The numbers
            // 40, 41 and 44 are the character codes of '(', ')' and ','.
            string str = global::java.lang.String.instancehelper_substring(representation, global::java.lang.String.instancehelper_length(global::com.intuit.cg.fs.fps.format2.Segment.REPRESENTATION));
            int i = global::java.lang.String.instancehelper_indexOf(str, 40);
            int j = global::java.lang.String.instancehelper_indexOf(str, 41);
            // A ')' that is missing or comes before the '(' gives null instead of an exception.
            if (i > -1 && j > i)
            {
                str = global::java.lang.String.instancehelper_substring(str, i + 1, j);
                int k = global::java.lang.String.instancehelper_indexOf(str, 44);
                if (k > -1)
                {
                    // Parts that are not numeric, such as Text(a,4), make parseInt throw
                    // NumberFormatException.
                    int m = global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(str, 0, k));
                    int n = global::java.lang.Integer.parseInt(global::java.lang.String.instancehelper_substring(str, k + 1));
                    segment = new global::com.intuit.cg.fs.fps.format2.Segment(m, n);
                }
            }
        }
        return segment;
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)84)]
    public bool isSignificant(global::java.lang.CharSequence input)
    {
        // Returns true once the input reaches the first character of the segment, even if the
        // input is too short for the whole segment. For example, Text(6,4) is significant for a
        // 6-character input, but apply on that input still throws.
        return input.length() > this.beginIndex;
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        159, 119, 75, 134, 119, 
        159, 13
    })]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.format.InvalidInputException"})]
    public global::java.lang.StringBuilder apply(global::java.lang.CharSequence input, global::java.lang.StringBuilder output)
    {
        if (input.ToObject() != null)
        {
            this.checkLength(input);
            // Appends the characters from beginIndex up to but not including endIndex onto output,
            // which is also returned so calls can be chained.
            output.append(input, this.beginIndex, this.endIndex);
        }
        return output;
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.format.InvalidInputException"})]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
    {
        159, 116, 107, 98, 134, 
        119, 159, 21
    })]
    public string format(global::java.lang.CharSequence input)
    {
        string result = null;
        if (input.ToObject() != null)
        {
            this.checkLength(input);
            // Returns the segment as a new string instead of appending it. For example, Text(1,3)
            // on ABCDEF gives ABC.
            result = global::java.lang.Object.instancehelper_toString(input.subSequence(this.beginIndex, this.endIndex).ToObject());
        }
        return result;
    }
}

}
