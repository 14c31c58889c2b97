/*
 * Formatters that turn a field's raw string value into its display string. Each concrete class
 * registers one shared instance with FormatterFactory from its static constructor. The key is the
 * simple class name, except Text, which uses the literal "Text". Every format method reads the raw
 * value with getValue, writes the result with setFormattedValue and returns the same Field, so a
 * call changes the field in place rather than producing a copy. The boolean-style formatters test
 * the value against "true", most of them case-sensitively, and the credit-card base class splits a
 * value into 4-, 6- and 5-character blocks joined by a separator chosen by the caller.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace com
{
    namespace intuit
    {
        namespace cg
        {
            namespace fs
            {
                namespace fps
                {
                    namespace format
                    {
                        namespace alphanumeric
                        {
                            /// <summary>
                            /// Adds a trailing percent sign to the number text produced by the
                            /// inherited formatValue; the numeric formatting itself comes entirely
                            /// from Percent.
                            /// </summary>
                            internal sealed class PercentPERCENT : Percent
                            {
                                /// <summary>
                                /// The constructor is private, so the instance created in the
                                /// static constructor is the only one, and the factory hands that
                                /// single object to every caller.
                                /// </summary>
                                [LineNumberTable(new byte[]
                                {
                                    159, 163, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private PercentPERCENT()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 176, 116, 108
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // formatValue runs first and the '%' is appended to its
                                    // output; if formatValue returns "12.5", the formatted value
                                    // becomes "12.5%".
                                    StringBuilder c = new StringBuilder(formatValue(b)).append('%');
                                    // The result is stored on the incoming field instead of being
                                    // returned as a string, so callers must read it back through
                                    // the field.
                                    b.setFormattedValue(c.toString());
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 132, 101, 118
                                })]
                                static PercentPERCENT()
                                {
                                    // Registration happens when the static constructor runs, which
                                    // the runtime does before the type is first used; the key is
                                    // the class's simple name, "PercentPERCENT", so renaming the
                                    // class changes the lookup key.
                                    FormatterFactory.addFormatter(ClassLiteral<PercentPERCENT>.Value.getSimpleName(), (Formatter)new PercentPERCENT());
                                }
                            }

                            /// <summary>
                            /// Pass-through formatter that copies the raw value into the formatted
                            /// value without change.
                            /// </summary>
                            internal sealed class Text : NullFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 164, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private Text()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 171, 108
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // Whatever getValue returns is copied as it is, including an
                                    // empty string, with no trimming, casing or padding.
                                    b.setFormattedValue(b.getValue());
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 134, 165, 113
                                })]
                                static Text()
                                {
                                    // Unlike the other classes here, the key is the literal "Text"
                                    // rather than the class name, so it stays the same even if the
                                    // class is renamed.
                                    FormatterFactory.addFormatter("Text", (Formatter)new Text());
                                }
                            }

                            /// <summary>
                            /// Formatter that upper-cases the whole raw value and changes nothing
                            /// else.
                            /// </summary>
                            internal sealed class TextCaps : NullFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 163, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private TextCaps()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 170, 113
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // Java's no-argument toUpperCase follows the default locale,
                                    // so a value such as "abc co" becomes "ABC CO", but a few
                                    // letters can map differently under some locales.
                                    b.setFormattedValue(String.instancehelper_toUpperCase(b.getValue()));
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 134, 133, 118
                                })]
                                static TextCaps()
                                {
                                    // Registered under its simple class name, "TextCaps".
                                    FormatterFactory.addFormatter(ClassLiteral<TextCaps>.Value.getSimpleName(), (Formatter)new TextCaps());
                                }
                            }

                            /// <summary>
                            /// Turns a boolean-like string into the words "Yes" or "No".
                            /// </summary>
                            internal sealed class YesNo : AbstractFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 164, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private YesNo()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 177, 103, 127, 0
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // The raw value is read once into a local and then only
                                    // compared; it is never changed.
                                    string text = b.getValue();
                                    // The literal is the receiver of equals, so a null value
                                    // compares as not equal instead of failing; only the exact
                                    // lower-case "true" gives "Yes", while "TRUE", "false", "" and
                                    // null all give "No".
                                    b.setFormattedValue(!String.instancehelper_equals("true", text) ? "No" : "Yes");
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 185, 118
                                })]
                                static YesNo()
                                {
                                    // Registered as "YesNo". CheckboxYesNo produces the same
                                    // output under its own key.
                                    FormatterFactory.addFormatter(ClassLiteral<YesNo>.Value.getSimpleName(), (Formatter)new YesNo());
                                }
                            }

                            /// <summary>
                            /// Zero-pads a value with the help of a nested dot-removal step, both
                            /// set up once as shared static FmtText instances.
                            /// </summary>
                            internal sealed class ZeroPadStripDot : AbstractFormatter
                            {
                                /// <summary>
                                /// Text operation that removes whatever its selector matches. The
                                /// selector is a backslash followed by a dot, which as a regular
                                /// expression matches a literal period.
                                /// </summary>
                                [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
                                private static com.intuit.cg.fs.fps.ml.formatter.FmtText stripDot;

                                /// <summary>
                                /// Zero-pad operation that is given stripDot as its inner
                                /// formatter; it is built from stripDot, so it must be assigned
                                /// after stripDot.
                                /// </summary>
                                [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
                                private static com.intuit.cg.fs.fps.ml.formatter.FmtText zeroPadStripDot;

                                [LineNumberTable(new byte[]
                                {
                                    159, 171, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private ZeroPadStripDot()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 178, 127, 13
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // format2 receives the raw value together with the field's
                                    // input and output contexts. Its result is unwrapped with
                                    // getOrElse, so when no value comes back the field is given an
                                    // empty string rather than null.
                                    b.setFormattedValue(zeroPadStripDot.format2(b.getValue(), b.getInputContext(), b.getOutputContext()).getOrElse(""));
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 161, 106, 106, 101, 106, 106, 106, 101, 239,
                                    80, 118
                                })]
                                static ZeroPadStripDot()
                                {
                                    // Built first because the next statement reads this field;
                                    // reversing the two statements would hand the zero-pad builder
                                    // an unset formatter.
                                    stripDot = com.intuit.cg.fs.fps.ml.formatter.FmtText.builder().operation(com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation.REMOVE).select("\\.").build();
                                    // The result of build is cast to FmtText before it is stored
                                    // in the typed static field.
                                    zeroPadStripDot = (com.intuit.cg.fs.fps.ml.formatter.FmtText)com.intuit.cg.fs.fps.ml.formatter.FmtText.builder().operation(com.intuit.cg.fs.fps.ml.formatter.FmtTextOperation.ZERO_PAD).formatter(ZeroPadStripDot.stripDot).build();
                                    // Registration comes last, so by the time the instance can be
                                    // looked up in the factory, both static formatters it uses
                                    // have already been built.
                                    FormatterFactory.addFormatter(ClassLiteral<ZeroPadStripDot>.Value.getSimpleName(), (Formatter)new ZeroPadStripDot());
                                }
                            }
                        }
                        namespace checkbox
                        {
                            /// <summary>
                            /// Checkbox formatter that renders "true" as "X" and anything else as
                            /// empty; its simple name, and so its factory key, is "Boolean".
                            /// </summary>
                            internal sealed class Boolean : Checkbox
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 162, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private Boolean()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 175, 103, 127, 0
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // Only the exact, case-sensitive string "true" counts as
                                    // checked.
                                    string text = b.getValue();
                                    // A value of "true" gives "X"; "false", "True", "" or null
                                    // give "", so an unchecked box prints nothing.
                                    b.setFormattedValue(!String.instancehelper_equals("true", text) ? "" : "X");
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 132, 69, 118
                                })]
                                static Boolean()
                                {
                                    // Registered when the static constructor runs, under the key
                                    // "Boolean".
                                    FormatterFactory.addFormatter(ClassLiteral<Boolean>.Value.getSimpleName(), (Formatter)new Boolean());
                                }
                            }

                            /// <summary>
                            /// Same mapping as Boolean ("true" to "X", otherwise empty), but
                            /// derived directly from AbstractFormatter and registered under its own
                            /// key.
                            /// </summary>
                            internal sealed class CheckboxX : AbstractFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 164, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private CheckboxX()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 177, 103, 127, 0
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    string text = b.getValue();
                                    // The comparison is case-sensitive: "true" gives "X", and
                                    // every other value, null included, gives an empty string.
                                    b.setFormattedValue(!String.instancehelper_equals("true", text) ? "" : "X");
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 184, 118
                                })]
                                static CheckboxX()
                                {
                                    // Registered as "CheckboxX".
                                    FormatterFactory.addFormatter(ClassLiteral<CheckboxX>.Value.getSimpleName(), (Formatter)new CheckboxX());
                                }
                            }

                            /// <summary>
                            /// Marks a checked box with "Y" and leaves an unchecked one empty.
                            /// </summary>
                            internal sealed class CheckboxY : AbstractFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 164, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private CheckboxY()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 177, 103, 127, 0
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    string text = b.getValue();
                                    // For example, "true" gives "Y", while "false" or "yes" give
                                    // "".
                                    b.setFormattedValue(!String.instancehelper_equals("true", text) ? "" : "Y");
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 184, 118
                                })]
                                static CheckboxY()
                                {
                                    // Registered as "CheckboxY".
                                    FormatterFactory.addFormatter(ClassLiteral<CheckboxY>.Value.getSimpleName(), (Formatter)new CheckboxY());
                                }
                            }

                            /// <summary>
                            /// Writes "Yes" or "No" in full, with the same logic and output as
                            /// YesNo but under a different factory key.
                            /// </summary>
                            internal sealed class CheckboxYesNo : AbstractFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 163, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private CheckboxYesNo()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 176, 103, 127, 0
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    string text = b.getValue();
                                    // Unlike the X and Y variants, a value other than "true" gives
                                    // the word "No" instead of an empty string.
                                    b.setFormattedValue(!String.instancehelper_equals("true", text) ? "No" : "Yes");
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 184, 118
                                })]
                                static CheckboxYesNo()
                                {
                                    // Registered as "CheckboxYesNo".
                                    FormatterFactory.addFormatter(ClassLiteral<CheckboxYesNo>.Value.getSimpleName(), (Formatter)new CheckboxYesNo());
                                }
                            }

                            /// <summary>
                            /// Single-letter version of the yes/no mapping.
                            /// </summary>
                            internal sealed class CheckboxYN : AbstractFormatter
                            {
                                [LineNumberTable(new byte[]
                                {
                                    159, 163, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                private CheckboxYN()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 176, 103, 127, 0
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    string text = b.getValue();
                                    // "true" gives "Y"; every other value, including null and
                                    // "TRUE", gives "N", so this field is never left blank.
                                    b.setFormattedValue(!String.instancehelper_equals("true", text) ? "N" : "Y");
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 183, 118
                                })]
                                static CheckboxYN()
                                {
                                    // Registered as "CheckboxYN".
                                    FormatterFactory.addFormatter(ClassLiteral<CheckboxYN>.Value.getSimpleName(), (Formatter)new CheckboxYN());
                                }
                            }

                            /// <summary>
                            /// Checkbox formatter that, unlike the others here, is not sealed and
                            /// has a protected internal constructor, so other types can derive from
                            /// it.
                            /// </summary>
                            internal class Rectangle : AbstractFormatter
                            {
                                private const string TRUE = "true";

                                /// <summary>
                                /// Being protected internal lets derived types call this base
                                /// constructor.
                                /// </summary>
                                [LineNumberTable(new byte[]
                                {
                                    159, 166, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                protected internal Rectangle()
                                    : base()
                                {
                                }

                                [LineNumberTable(new byte[]
                                {
                                    159, 179, 146, 205, 139
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                public override Field format(Field b)
                                {
                                    // The case-insensitive comparison accepts "true", "TRUE" and
                                    // "True"; a null value simply fails the test, and the field is
                                    // set to "".
                                    if (String.instancehelper_equalsIgnoreCase("true", b.getValue()))
                                    {
                                        b.setFormattedValue("X");
                                    }
                                    else
                                    {
                                        // Any other value, such as "false", "1" or "yes", leaves
                                        // the box empty.
                                        b.setFormattedValue("");
                                    }
                                    return b;
                                }

                                [LineNumberTable(new byte[]
                                {
                                    0, 118
                                })]
                                static Rectangle()
                                {
                                    // The instance registered here is a plain Rectangle under the
                                    // key "Rectangle".
                                    FormatterFactory.addFormatter(ClassLiteral<Rectangle>.Value.getSimpleName(), (Formatter)new Rectangle());
                                }
                            }
                        }
                        namespace creditcard
                        {
                            /// <summary>
                            /// Base for formatters that print a 15-character card number as three
                            /// blocks. It provides only formatHelper, which derived formatters call
                            /// with the separator they need.
                            /// </summary>
                            internal abstract class AbstractCC3BlockType : AbstractFormatter
                            {
                                /// <summary>
                                /// The three block lengths, 4 + 6 + 5, add up to the 15 characters
                                /// that formatHelper reads.
                                /// </summary>
                                private const int CCBLOCK4LENGTH = 4;

                                private const int CCBLOCK6LENGTH = 6;

                                private const int CCBLOCK5LENGTH = 5;

                                [LineNumberTable(new byte[]
                                {
                                    159, 166, 136
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                internal AbstractCC3BlockType()
                                    : base()
                                {
                                }

                                /// <summary>
                                /// Splits the raw value at offsets 0-4, 4-10 and 10-15 and joins
                                /// the block contents with c. For "123456789012345" the slices are
                                /// "1234", "567890" and "12345". With c = " " and each block
                                /// returning its slice unchanged, the output is "1234 567890
                                /// 12345". Characters after the fifteenth are ignored.
                                /// </summary>
                                [LineNumberTable(new byte[]
                                {
                                    159, 178, 98, 98, 130, 199, 111, 112, 255, 11,
                                    71, 226, 60, 130, 122, 173, 103, 110, 105, 110,
                                    105, 110
                                })]
                                [MethodImpl(MethodImplOptions.NoInlining)]
                                [Throws("com.intuit.cg.fs.fps.format.InvalidInputException")]
                                internal virtual string formatHelper(Field b, string c)
                                {
                                    string value = b.getValue();
                                    CreditCardBlock creditCardBlock;
                                    CreditCardBlock creditCardBlock2;
                                    CreditCardBlock creditCardBlock3;
                                    // All three blocks are built before any output is assembled,
                                    // so a failure on any slice means no partial string is ever
                                    // returned.
                                    try
                                    {
                                        // Java's substring throws StringIndexOutOfBoundsException
                                        // when the value has fewer than 15 characters; a
                                        // 10-character value fails on the third slice. Any
                                        // exception thrown by the CreditCardBlock constructor is
                                        // caught in the same block.
                                        creditCardBlock = new CreditCardBlock(CCBLOCK4LENGTH, String.instancehelper_substring(value, 0, 4));
                                        creditCardBlock2 = new CreditCardBlock(CCBLOCK6LENGTH, String.instancehelper_substring(value, 4, 10));
                                        creditCardBlock3 = new CreditCardBlock(CCBLOCK5LENGTH, String.instancehelper_substring(value, 10, 15));
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // MapException turns the caught .NET exception into its
                                        // Java-side equivalent as a java.lang.Exception. It gives
                                        // null when the exception does not map to one, and in that
                                        // case the original is rethrown unchanged below.
                                        Exception mappedException = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
                                        if (mappedException == null)
                                        {
                                            throw;
                                        }
                                        // The message is built from the field's id and the simple
                                        // class name of the mapped exception, for example
                                        // "StringIndexOutOfBoundsException" for a value that is
                                        // too short.
                                        string message = invalidInputMessage(b.getId(), Object.instancehelper_getClass(mappedException).getSimpleName());
                                        // Callers see only InvalidInputException, the type
                                        // declared in the Throws attribute, whatever actually went
                                        // wrong while building the blocks.
                                        throw new InvalidInputException(message);
                                    }
                                    StringBuilder stringBuilder = new StringBuilder();
                                    stringBuilder.append(creditCardBlock.getContent());
                                    // The separator is appended exactly twice, between the blocks
                                    // and never at the ends. An empty c gives "123456789012345",
                                    // while a null c would be appended by Java's StringBuilder as
                                    // the text "null".
                                    stringBuilder.append(c);
                                    stringBuilder.append(creditCardBlock2.getContent());
                                    stringBuilder.append(c);
                                    stringBuilder.append(creditCardBlock3.getContent());
                                    // The joined string is returned to the caller rather than
                                    // stored on the field, so each derived formatter decides how
                                    // to use it.
                                    return stringBuilder.toString();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
