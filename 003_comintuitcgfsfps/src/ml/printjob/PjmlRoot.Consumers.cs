#pragma warning disable 109

using System;

namespace com.intuit.cg.fs.fps.ml.printjob
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[]
	{
		"com.intuit.cg.fs.fps.ml.xml.XmlElement"})]
    public sealed partial class PjmlRoot : com.intuit.cg.fs.fps.ml.common.DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement, com.intuit.cg.fs.fps.ml.common.Content
    {
        [global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/pri" +
    "ntjob/PjmlRoot;Lcom/intuit/cg/fs/fps/ml/printjob/PjmlRoot$Builder;>;")]
        public partial class Builder : com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
        {
            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignNoFileWatermark : java.util.function.Consumer
            {
                /// <summary>
                /// andThen does no work of its own. It passes this consumer and after to a static
                /// helper on the Consumer interface and returns the consumer that helper builds.
                /// Every Consumer in this file implements andThen with this same helper.
                /// </summary>
                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignNoMailWatermark : java.util.function.Consumer
            {
                /// <summary>
                /// Set once by the constructor and readonly after that, so every accept call on
                /// this instance passes the same text. Applying a different value takes a second
                /// consumer.
                /// </summary>
                private readonly string value;
                /// <summary>
                /// Stores the argument without checking it, so a null or empty string is kept here
                /// and reaches setNoMailWatermark only when accept runs.
                /// </summary>
                internal AssignNoMailWatermark(string value)
                {
                    this.value = value;
                }

                public void accept(object item)
                {
                    // The cast runs before setNoMailWatermark is called, so an item that is not a
                    // PjmlRoot throws InvalidCastException and setNoMailWatermark never runs; a
                    // null item passes the cast unchanged.
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setNoMailWatermark(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                /// <summary>
                /// The returned consumer comes from the shared helper; this instance and its
                /// captured value are not changed by the call.
                /// </summary>
                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignEFileOnlyWatermark : java.util.function.Consumer
            {
                /// <summary>
                /// Text captured for setEFileOnlyWatermark; it is readonly, so it cannot change
                /// between accept calls.
                /// </summary>
                private readonly string value;
                /// <summary>
                /// Takes the text as given; nothing here trims it, checks it for null or converts
                /// it.
                /// </summary>
                internal AssignEFileOnlyWatermark(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// setEFileOnlyWatermark gets the captured text first and the root second. Every
                /// consumer in Builder that captures a value uses this order, value then root.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setEFileOnlyWatermark(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignMaskPIIWatermark : java.util.function.Consumer
            {
                /// <summary>
                /// Watermark text for setMaskPIIWatermark, shared by every root this instance is
                /// applied to.
                /// </summary>
                private readonly string value;
                internal AssignMaskPIIWatermark(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Applying one instance to roots r1 and then r2 calls setMaskPIIWatermark(value,
                /// r1) and then setMaskPIIWatermark(value, r2), in the order the caller applies the
                /// consumer.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setMaskPIIWatermark(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignCustomClientWatermark : java.util.function.Consumer
            {
                /// <summary>
                /// Text for setCustomClientWatermark. The setter is static on Builder, so no
                /// builder instance is captured; the text and the root passed to accept are the
                /// only state used.
                /// </summary>
                private readonly string value;
                internal AssignCustomClientWatermark(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// An item that is not a PjmlRoot fails at the cast, so setCustomClientWatermark is
                /// never reached with a wrong type.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setCustomClientWatermark(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignFontColor : java.util.function.Consumer
            {
                /// <summary>
                /// Font color text, handed unchanged to setFontColor; this class does no parsing or
                /// validation.
                /// </summary>
                private readonly string value;
                internal AssignFontColor(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// The root comes only from the accept argument, so the same instance can set this
                /// color on any number of roots.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setFontColor(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateRequireFilterForms : java.util.function.Consumer
            {
                /// <summary>
                /// The setting arrives here as text rather than as a Boolean; any conversion of it
                /// is left to setGenerateRequireFilterForms.
                /// </summary>
                private readonly string value;
                internal AssignGenerateRequireFilterForms(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Passes the captured text and the cast root to setGenerateRequireFilterForms and
                /// returns nothing; all effects happen inside that setter.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateRequireFilterForms(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateCompliance : java.util.function.Consumer
            {
                /// <summary>
                /// Text form of the compliance setting; AssignGenerateComplianceValue below carries
                /// the same setting as a PlmlCompliance instead.
                /// </summary>
                private readonly string value;
                internal AssignGenerateCompliance(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// The call binds by the static type of its first argument, string here and
                /// PlmlCompliance in AssignGenerateComplianceValue. Which class the caller builds
                /// therefore decides which setGenerateCompliance signature is used.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateCompliance(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateComplianceValue : java.util.function.Consumer
            {
                /// <summary>
                /// Holds one compliance level captured when the consumer is made;
                /// setGenerateCompliance receives it together with each root the consumer is
                /// applied to.
                /// </summary>
                private readonly global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance compliance;
                /// <summary>
                /// Keeps the reference as given; a null compliance is stored and passed on to
                /// setGenerateCompliance without change.
                /// </summary>
                internal AssignGenerateComplianceValue(global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance compliance)
                {
                    this.compliance = compliance;
                }

                /// <summary>
                /// Uses the same setter name as AssignGenerateCompliance but passes the typed
                /// compliance object instead of text.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateCompliance(compliance, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class ParseBoolean : java.util.function.Function
            {
                /// <summary>
                /// Has no fields, so a single instance can serve any number of apply calls.
                /// </summary>
                internal ParseBoolean()
                {
                }

                /// <summary>
                /// Turns text into a boxed java.lang.Boolean, which pairs with the
                /// java.lang.Boolean flag that AssignGenerateAttachmentsValue takes.
                /// </summary>
                public object apply(object input)
                {
                    // Boolean.valueOf(String) gives TRUE only when the text equals true with case
                    // ignored. So TRUE and True give TRUE, while yes, 1 and null give FALSE. A
                    // non-string input throws InvalidCastException at the cast, before valueOf
                    // runs.
                    return global::java.lang.Boolean.valueOf((string)input);
                }

                /// <summary>
                /// By the Function contract the composed function runs before first and then this
                /// one, so before has to yield a string or the cast in apply fails.
                /// </summary>
                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Function compose(global::java.util.function.Function before)
                {
                    return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
                }

                /// <summary>
                /// By the Function contract this function runs first, so after always receives the
                /// java.lang.Boolean that apply returns.
                /// </summary>
                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Function andThen(global::java.util.function.Function after)
                {
                    return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateAttachmentsValue : java.util.function.Consumer
            {
                /// <summary>
                /// This field is the nullable java.lang.Boolean, unlike the System.Boolean flags in
                /// AssignGenerateApplicationPrintListValue, AssignGenerateRequireActiveValue and
                /// AssignGenerateRequirePORValue, so setGenerateAttachments can receive null as a
                /// third state besides true and false.
                /// </summary>
                private readonly global::java.lang.Boolean flag;
                /// <summary>
                /// Stores the flag as given, null included; the three states are kept until accept
                /// passes the flag on.
                /// </summary>
                internal AssignGenerateAttachmentsValue(global::java.lang.Boolean flag)
                {
                    this.flag = flag;
                }

                /// <summary>
                /// Sends the captured flag and the cast root to setGenerateAttachments; a null flag
                /// is passed on, not replaced by false.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateAttachments(flag, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateFormsetIds : java.util.function.Consumer
            {
                /// <summary>
                /// Formset id text passed whole to setGenerateFormsetIds; this class does not split
                /// or inspect it.
                /// </summary>
                private readonly string value;
                internal AssignGenerateFormsetIds(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Each accept call hands the same formset text to a new root, so one instance can
                /// configure several roots alike.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateFormsetIds(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateApplicationPrintList : java.util.function.Consumer
            {
                /// <summary>
                /// Text form of the application print list setting;
                /// AssignGenerateApplicationPrintListValue carries the same setting as a
                /// System.Boolean.
                /// </summary>
                private readonly string value;
                internal AssignGenerateApplicationPrintList(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// With a string first argument this binds to the text signature of
                /// setGenerateApplicationPrintList rather than the boolean one that the Value class
                /// uses.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateApplicationPrintList(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateApplicationPrintListValue : java.util.function.Consumer
            {
                /// <summary>
                /// A System.Boolean can never be null, so setGenerateApplicationPrintList always
                /// receives true or false.
                /// </summary>
                private readonly global::System.Boolean flag;
                /// <summary>
                /// A System.Boolean is copied in by value, so later changes to the caller's
                /// variable do not affect this consumer.
                /// </summary>
                internal AssignGenerateApplicationPrintListValue(global::System.Boolean flag)
                {
                    this.flag = flag;
                }

                /// <summary>
                /// Passes the fixed true or false and the cast root to
                /// setGenerateApplicationPrintList.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateApplicationPrintList(flag, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateRequireActive : java.util.function.Consumer
            {
                /// <summary>
                /// Text form of the require active setting; the text is not parsed here.
                /// </summary>
                private readonly string value;
                internal AssignGenerateRequireActive(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Binds to the string signature of setGenerateRequireActive;
                /// AssignGenerateRequireActiveValue reaches the boolean one.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateRequireActive(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateRequireActiveValue : java.util.function.Consumer
            {
                /// <summary>
                /// A System.Boolean can never be null, so setGenerateRequireActive always receives
                /// true or false.
                /// </summary>
                private readonly global::System.Boolean flag;
                /// <summary>
                /// The flag is fixed at construction; one instance applies the same true or false
                /// to every root.
                /// </summary>
                internal AssignGenerateRequireActiveValue(global::System.Boolean flag)
                {
                    this.flag = flag;
                }

                /// <summary>
                /// Sends the fixed flag and the cast root to setGenerateRequireActive.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateRequireActive(flag, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateRequirePOR : java.util.function.Consumer
            {
                /// <summary>
                /// Text form of the require POR setting, kept as given.
                /// </summary>
                private readonly string value;
                internal AssignGenerateRequirePOR(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Binds to the string signature of setGenerateRequirePOR;
                /// AssignGenerateRequirePORValue passes a System.Boolean instead.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateRequirePOR(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignGenerateRequirePORValue : java.util.function.Consumer
            {
                /// <summary>
                /// A System.Boolean can never be null, so setGenerateRequirePOR always receives
                /// true or false.
                /// </summary>
                private readonly global::System.Boolean flag;
                /// <summary>
                /// Copies the boolean in; this consumer holds no other state.
                /// </summary>
                internal AssignGenerateRequirePORValue(global::System.Boolean flag)
                {
                    this.flag = flag;
                }

                /// <summary>
                /// Sends the fixed flag and the cast root to setGenerateRequirePOR.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setGenerateRequirePOR(flag, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignSpecial : java.util.function.Consumer
            {
                /// <summary>
                /// Text passed unchanged to setSpecial for each root.
                /// </summary>
                private readonly string value;
                internal AssignSpecial(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// The cast happens before setSpecial runs, so an item of another type throws
                /// InvalidCastException and setSpecial is not called.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setSpecial(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignFilterPaths : java.util.function.Consumer
            {
                /// <summary>
                /// Filter path text passed whole to setFilterPaths; this class neither splits nor
                /// checks it.
                /// </summary>
                private readonly string value;
                internal AssignFilterPaths(string value)
                {
                    this.value = value;
                }

                /// <summary>
                /// Passes the captured text and the cast root to setFilterPaths; the same text goes
                /// to every root this instance sees.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setFilterPaths(value, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AddFontOverride : java.util.function.Consumer
            {
                /// <summary>
                /// Holds one font case captured when the consumer is made; addFontOverride receives
                /// it for each root, so reusing this consumer applies the same case to every root.
                /// </summary>
                private readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case fontCase;
                /// <summary>
                /// Stores the case as given, with no null check.
                /// </summary>
                internal AddFontOverride(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case fontCase)
                {
                    this.fontCase = fontCase;
                }

                /// <summary>
                /// Applying this consumer twice to one root calls addFontOverride twice with the
                /// same case. Whether that yields one entry or two is decided by addFontOverride.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.addFontOverride(fontCase, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AssignPrintListML : java.util.function.Consumer
            {
                /// <summary>
                /// Holds one print list captured when the consumer is made; applying this consumer
                /// to several roots passes the same list to setPrintListML each time.
                /// </summary>
                private readonly global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printList;
                /// <summary>
                /// Stores the print list as given; a null list is passed on to setPrintListML
                /// unchanged.
                /// </summary>
                internal AssignPrintListML(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printList)
                {
                    this.printList = printList;
                }

                /// <summary>
                /// The print list is the first argument and the job root the second; the cast
                /// applies only to the root.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.setPrintListML(printList, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class AddData : java.util.function.Consumer
            {
                /// <summary>
                /// Holds one data element captured when the consumer is made; applying this
                /// consumer to several roots passes the same element to addData each time.
                /// </summary>
                private readonly global::com.intuit.cg.fs.fps.ml.xml.XmlElement element;
                /// <summary>
                /// Stores the element as given, with no null check.
                /// </summary>
                internal AddData(global::com.intuit.cg.fs.fps.ml.xml.XmlElement element)
                {
                    this.element = element;
                }

                /// <summary>
                /// Calls addData once per accept; applying the consumer to one root twice adds the
                /// element through two calls.
                /// </summary>
                public void accept(object item)
                {
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.addData(element, (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class ResetData : java.util.function.Consumer
            {
                /// <summary>
                /// Has no fields; every call depends only on the root it is given.
                /// </summary>
                internal ResetData()
                {
                }

                public void accept(object item)
                {
                    // Takes no captured value; resetData receives only the root, and a root of
                    // another type throws InvalidCastException.
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.resetData((global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class FreezeFontOverrides : java.util.function.Consumer
            {
                /// <summary>
                /// Stateless, so one instance can serve many roots.
                /// </summary>
                internal FreezeFontOverrides()
                {
                }

                public void accept(object item)
                {
                    // Takes no captured value; freezeFontOverrides receives only the root.
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.freezeFontOverrides((global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal sealed partial class FreezeData : java.util.function.Consumer
            {
                /// <summary>
                /// Stateless, so one instance can serve many roots.
                /// </summary>
                internal FreezeData()
                {
                }

                public void accept(object item)
                {
                    // Takes no captured value; freezeData receives only the root.
                    global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.freezeData((global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot)item);
                }

                [global::System.Runtime.CompilerServices.SpecialName()]
                public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
                {
                    return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
                }
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class PrintListMLReference : java.util.function.Consumer
        {
            /// <summary>
            /// Builder that receives every accepted item. The consumer changes this one builder
            /// rather than any root, so items fed in order reach printListML in that order.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder;
            /// <summary>
            /// The builder is bound here and never replaced; each accept call goes to the same
            /// instance.
            /// </summary>
            internal PrintListMLReference(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder)
            {
                this.builder = builder;
            }

            /// <summary>
            /// The cast target is PlmlRoot from the printlist namespace, so items must be
            /// print-list roots; whatever printListML returns is dropped.
            /// </summary>
            public void accept(object item)
            {
                builder.printListML((com.intuit.cg.fs.fps.ml.printlist.PlmlRoot)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class DataReference : java.util.function.Consumer
        {
            /// <summary>
            /// Builder whose data method receives every accepted element.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder;
            internal DataReference(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder)
            {
                this.builder = builder;
            }

            /// <summary>
            /// Each element goes to builder.data, so a sequence of elements leads to one data call
            /// per element, in order, on the same builder; any result is dropped.
            /// </summary>
            public void accept(object item)
            {
                builder.data((com.intuit.cg.fs.fps.ml.xml.XmlElement)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class FontOverrideReference : java.util.function.Consumer
        {
            /// <summary>
            /// Builder whose fontOverride method receives every accepted case.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder;
            internal FontOverrideReference(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder)
            {
                this.builder = builder;
            }

            /// <summary>
            /// Items must be FmtSwitch.Case values, or the cast throws before fontOverride runs;
            /// any result of fontOverride is dropped.
            /// </summary>
            public void accept(object item)
            {
                builder.fontOverride((com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class CreateHandlerFunction : java.util.function.Function
        {
            /// <summary>
            /// Has no fields; the result depends only on the input string.
            /// </summary>
            internal CreateHandlerFunction()
            {
            }

            public object apply(object input)
            {
                // Maps a string to a handler through createHandler; CreateContentFunction takes the
                // handler next, so the two functions can be chained as string to handler to
                // content.
                return global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.createHandler((string)input);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            /// <summary>
            /// By the Function contract, andThen with a CreateContentFunction gives one function
            /// that goes from string to handler to content, with this step first.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class CreateContentFunction : java.util.function.Function
        {
            /// <summary>
            /// Has no fields; the result depends only on the handler passed in.
            /// </summary>
            internal CreateContentFunction()
            {
            }

            public object apply(object input)
            {
                // The input must be a ContentHandler, such as the one CreateHandlerFunction
                // produces; any other type throws InvalidCastException.
                return global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.createContent((global::com.intuit.cg.fs.fps.ml.common.ContentHandler)input);
            }

            /// <summary>
            /// By the Function contract, compose with a CreateHandlerFunction as before gives the
            /// same string to content chain as andThen in the other order.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class ComplianceEquals : java.util.function.Predicate
        {
            /// <summary>
            /// Compliance that every tested item is compared with; it is the receiver of equals, so
            /// a null here makes each test call fail.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance compliance;
            internal ComplianceEquals(global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance compliance)
            {
                this.compliance = compliance;
            }

            /// <summary>
            /// Calls equals on the captured compliance with the item as argument, not the other way
            /// round, so a null item is passed to equals rather than being the receiver.
            /// </summary>
            public bool test(object item)
            {
                return this.compliance.equals((com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance)item);
            }

            /// <summary>
            /// By the Predicate contract the combined test evaluates other only when this test
            /// returns true.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            /// <summary>
            /// By the Predicate contract the negated predicate is true exactly when the item does
            /// not equal the captured compliance.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            /// <summary>
            /// By the Predicate contract the combined test evaluates other only when this test
            /// returns false.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class PrintListSerializer : java.util.function.Consumer
        {
            /// <summary>
            /// Handler that serializes every accepted print list; all items go to the same handler,
            /// in the order they are accepted.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler;
            internal PrintListSerializer(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
            {
                this.handler = handler;
            }

            /// <summary>
            /// The cast fixes the static argument type as PlmlRoot, and that type decides which
            /// serialize signature the call binds to; other types throw InvalidCastException.
            /// </summary>
            public void accept(object item)
            {
                handler.serialize((com.intuit.cg.fs.fps.ml.printlist.PlmlRoot)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class DataSerializer : java.util.function.Consumer
        {
            /// <summary>
            /// Handler that serializes every accepted data element, shared across all accept calls.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler;
            internal DataSerializer(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
            {
                this.handler = handler;
            }

            /// <summary>
            /// The cast to XmlElement fixes which serialize signature is called; DataSerializer and
            /// PrintListSerializer differ only in this type.
            /// </summary>
            public void accept(object item)
            {
                handler.serialize((com.intuit.cg.fs.fps.ml.xml.XmlElement)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddPrintSmartWorksheetsConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container captured at construction and shared by every accept call, so all values
            /// fed to this consumer go to the same container. Unlike the Builder consumers, the
            /// value comes from the item and the container is fixed.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddPrintSmartWorksheetsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addPrintSmartWorksheetsMember receives the
                // captured container and the value, which may be null.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPrintSmartWorksheetsMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddPrintAnnotationsConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addPrintAnnotationsMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddPrintAnnotationsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addPrintAnnotationsMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPrintAnnotationsMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddPrintItemizationsConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addPrintItemizationsMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddPrintItemizationsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addPrintItemizationsMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPrintItemizationsMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddMaskPIIConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addMaskPIIMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddMaskPIIConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addMaskPIIMember receives the captured
                // container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addMaskPIIMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddPrintAllPagesConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addPrintAllPagesMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddPrintAllPagesConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addPrintAllPagesMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPrintAllPagesMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddPrintDataOnlyConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addPrintDataOnlyMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddPrintDataOnlyConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addPrintDataOnlyMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPrintDataOnlyMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddHorizontalOffsetConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addHorizontalOffsetMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddHorizontalOffsetConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            /// <summary>
            /// The item must be a boxed java.lang.Float. Because that is a reference type a null
            /// item passes the cast, while a Boolean or string item throws InvalidCastException
            /// before addHorizontalOffsetMember runs.
            /// </summary>
            public void accept(object item)
            {
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addHorizontalOffsetMember(container, (java.lang.Float)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddVerticalOffsetConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addVerticalOffsetMember writes into; it pairs with
            /// AddHorizontalOffsetConsumer, which takes the same Float item type.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddVerticalOffsetConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a boxed java.lang.Float; addVerticalOffsetMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addVerticalOffsetMember(container, (java.lang.Float)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddEncryptionPasswordConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addEncryptionPasswordMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddEncryptionPasswordConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a string; addEncryptionPasswordMember receives the captured
                // container and the text, which may be null or empty.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addEncryptionPasswordMember(container, (string)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddCollectSignaturesConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addCollectSignaturesMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddCollectSignaturesConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addCollectSignaturesMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addCollectSignaturesMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddSkipFillSignaturesConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addSkipFillSignaturesMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddSkipFillSignaturesConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a java.lang.Boolean; addSkipFillSignaturesMember receives the
                // captured container and the value.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addSkipFillSignaturesMember(container, (java.lang.Boolean)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddPreviewWatermarkConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addPreviewWatermarkMember writes into; unlike the flag consumers
            /// above, this one takes string items.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddPreviewWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a string; addPreviewWatermarkMember receives the captured
                // container and the text.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPreviewWatermarkMember(container, (string)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddNonFinalWatermarkConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addNonFinalWatermarkMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddNonFinalWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a string; addNonFinalWatermarkMember receives the captured
                // container and the text.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addNonFinalWatermarkMember(container, (string)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddNoFileWatermarkConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addNoFileWatermarkMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddNoFileWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a string; addNoFileWatermarkMember receives the captured
                // container and the text.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addNoFileWatermarkMember(container, (string)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddNoMailWatermarkConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container that addNoMailWatermarkMember writes into on every call.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
            internal AddNoMailWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
            {
                this.container = container;
            }

            public void accept(object item)
            {
                // The item must be a string; addNoMailWatermarkMember receives the captured
                // container and the text.
                global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addNoMailWatermarkMember(container, (string)item);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class AddEFileOnlyWatermarkConsumer : java.util.function.Consumer
        {
            /// <summary>
            /// Container held in the same way as the containers of the watermark consumers above.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Container container;
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.EnclosingMethodAttribute(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Synchronized)]
        internal class ey : global::java.lang.Object
		{
			internal ey()
			{
				throw new global::java.lang.Error("Unresolved compilation problem: \r\n");
			}
		}
	}
}
