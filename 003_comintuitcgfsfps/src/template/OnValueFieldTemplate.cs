/*
 * Wraps another field template and adds a lookup built from XML on-value elements. The constructor
 * turns each element into a switch case, built from the text of its value child as key and the
 * text of its description child, and then adds a default case holding empty text. getFormatForType
 * returns the wrapped template's format with its formatter replaced by a two-step cascade: the
 * original formatters in the first step and the lookup switch in the second.
 */
namespace com.intuit.cg.fs.fps.template
{
using System.Runtime.CompilerServices;

using FmtBase = com.intuit.cg.fs.fps.ml.formatter.FmtBase;
using PfmlFormat = com.intuit.cg.fs.fps.ml.printformat.PfmlFormat;
using Container = com.intuit.cg.fs.fps.util.Container;
using FmtCascade = com.intuit.cg.fs.fps.ml.formatter.FmtCascade;
using FmtSwitch = com.intuit.cg.fs.fps.ml.formatter.FmtSwitch;
using FmtText = com.intuit.cg.fs.fps.ml.formatter.FmtText;
using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
using Case = com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case;
using Builder = com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Builder;
using Step = com.intuit.cg.fs.fps.ml.formatter.FmtCascade.Step;
using Stream = java.util.stream.Stream;
using java.util.function;

public class OnValueFieldTemplate : ProxyFieldTemplate
{
  public const string ELEM_VALUE = "value";
  public const string ELEM_DESCRIPTION = "description";
  /// <summary>
  /// Built once in the constructor and shared by every format this template returns.
  /// </summary>
  private com.intuit.cg.fs.fps.ml.formatter.FmtSwitch onValueLookup;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public OnValueFieldTemplate(FieldTemplate actual, Container onValues)
    : base(actual)
  {
    Builder builder = FmtSwitch.builder();
    // Java streams are lazy, so cases are created only as forEach pulls them, and they are added
    // in the container's order.
    Stream stream = onValues.stream().map(new CaseCreator(this));
    stream.forEach(new CaseAdder(builder));
    // The default is set after all cases and before build, so an input that matches no key falls
    // to FmtText.EMPTY.
    builder.switchDefault(FmtSwitch.createDefault(new FmtBase[] { FmtText.EMPTY }));
    this.onValueLookup = builder.build();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private static string keyFromOnValue(XmlElement onValue) => (string) onValue.getChildElement(ELEM_VALUE).flatMap(new TextContentFunction()).orElse((object) null);

  [MethodImpl(MethodImplOptions.NoInlining)]
  private static string descriptionFromOnValue(XmlElement onValue) => (string) onValue.getChildElement(ELEM_DESCRIPTION).flatMap(new TextContentFunction()).orElse((object) null);

  [MethodImpl(MethodImplOptions.NoInlining)]
  private Case createCase(XmlElement onValue)
  {
    string key = OnValueFieldTemplate.keyFromOnValue(onValue);
    string description = OnValueFieldTemplate.descriptionFromOnValue(onValue);
    return FmtSwitch.createCase(key, description);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public override PfmlFormat getFormatForType(string type)
  {
    // The wrapped template's format for this type; the builder copy keeps its other settings and
    // replaces only the formatter.
    PfmlFormat formatForType = base.getFormatForType(type);
    // Step order matters: the wrapped template's formatters fill the first step, and the single
    // lookup switch fills the second.
    FmtCascade fmtCascade = FmtCascade.create(new Step[] { FmtCascade.createStep((java.lang.Iterable) formatForType.getFormatters()), FmtCascade.createStep(new FmtBase[] { this.onValueLookup }) });
    return ((PfmlFormat.Builder) PfmlFormat.builder(formatForType).formatter((FmtBase) fmtCascade)).build();
  }

  private sealed class CaseCreator : Function
  {
    private readonly OnValueFieldTemplate owner;

    internal CaseCreator(OnValueFieldTemplate owner)
    {
      this.owner = owner;
    }

    /// <summary>
    /// Adapts createCase to the Function that the stream map call expects.
    /// </summary>
    public object apply(object onValue) => owner.createCase((XmlElement) onValue);

    public Function compose(Function before) => Function.__DefaultMethods.compose(this, before);

    public Function andThen(Function after) => Function.__DefaultMethods.andThen(this, after);
  }

  private sealed class CaseAdder : Consumer
  {
    private readonly Builder builder;

    internal CaseAdder(Builder builder)
    {
      this.builder = builder;
    }

    /// <summary>
    /// Adds each created case to the shared builder as forEach delivers it.
    /// </summary>
    public void accept(object switchCase)
    {
      builder.switchCase((Case) switchCase);
    }

    public Consumer andThen(Consumer after) => Consumer.__DefaultMethods.andThen(this, after);
  }

  private sealed class TextContentFunction : Function
  {
    internal TextContentFunction()
    {
    }

    /// <summary>
    /// Passed to flatMap, so getTextContent's result must itself be an optional-style value.
    /// </summary>
    public object apply(object element) => ((XmlElement) element).getTextContent();

    public Function compose(Function before) => Function.__DefaultMethods.compose(this, before);

    public Function andThen(Function after) => Function.__DefaultMethods.andThen(this, after);
  }
}
}
