/*
 * Models a statement element, tagged "statement", that extends the report frame base with a
 * required type string and optional location, anchor and selector values held as Optionals.
 * Instances are made only through builder(), which wraps a fresh statement whose Optionals start
 * empty and whose type starts null. Builder.registerSupportedElementsAndAttributes pairs each
 * attribute name with a supplier that reads the current value and a consumer that forwards a
 * string to the matching Builder method. Those methods hand a small assigner to the inherited
 * with(), and the assigner writes the field through the static set...Field helpers. Location and
 * anchor text is parsed into Optionals only when its assigner runs.
 */
namespace com.intuit.cg.fs.fps.ml{public class FpsStatement : com.intuit.cg.fs.fps.ml.report.RptFrameBase{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[System.Runtime.CompilerServices.SpecialName]
public static void ensureClassInitialized(){}public const string TAG = "statement";
/// <summary>
/// The constructor leaves this null, so getType returns null until a type is assigned. It is the
/// only attribute registered as required.
/// </summary>
private string type;
/// <summary>
/// The three Optional fields start empty and are replaced whole by the setters below.
/// applyLocation, applyAnchor and applySelector turn a null value into an empty Optional.
/// </summary>
[IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsStatementLocation;>;")]
private java.util.Optional location;
[IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsStatementAnchor;>;")]
private java.util.Optional anchor;
[IKVM.Attributes.Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
private java.util.Optional selector;
/// <summary>
/// Each call creates a new, empty statement and a Builder bound to it, so two builders never share
/// a product. getType, on the same line, returns the raw field and can be null.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(32)]
public static FpsStatement.Builder builder(){
{return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)new global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder((global::com.intuit.cg.fs.fps.ml.FpsStatement)new global::com.intuit.cg.fs.fps.ml.FpsStatement());}}public virtual string getType(){return type;}
/// <summary>
/// These getters return the stored Optional itself; an empty Optional means, for example, that the
/// attribute was never set or was set to null.
/// </summary>
[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsStatementLocation;>;")]
public virtual java.util.Optional getLocation(){return location;}
[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsStatementAnchor;>;")]
public virtual java.util.Optional getAnchor(){return anchor;}
[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
public virtual java.util.Optional getSelector(){return selector;}
/// <summary>
/// Each static helper assigns one private field and returns the assigned value, as a Java
/// assignment expression would. The Builder's apply methods go through these helpers rather than
/// writing the fields themselves.
/// </summary>
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(16)]
internal static java.util.Optional setSelectorField(global::com.intuit.cg.fs.fps.ml.FpsStatement b, java.util.Optional c){return (global::java.util.Optional)(((global::com.intuit.cg.fs.fps.ml.FpsStatement)b).selector = (global::java.util.Optional)(java.util.Optional)c);}
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(16)]
internal static java.util.Optional setAnchorField(global::com.intuit.cg.fs.fps.ml.FpsStatement b, java.util.Optional c){return (global::java.util.Optional)(((global::com.intuit.cg.fs.fps.ml.FpsStatement)b).anchor = (global::java.util.Optional)(java.util.Optional)c);}
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(16)]
internal static java.util.Optional setLocationField(global::com.intuit.cg.fs.fps.ml.FpsStatement b, java.util.Optional c){return (global::java.util.Optional)(((global::com.intuit.cg.fs.fps.ml.FpsStatement)b).location = (global::java.util.Optional)(java.util.Optional)c);}
/// <summary>
/// Stores the string as given, null included, with no check.
/// </summary>
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(16)]
internal static string setTypeField(global::com.intuit.cg.fs.fps.ml.FpsStatement b, string c){return (string)(((global::com.intuit.cg.fs.fps.ml.FpsStatement)b).type = (string)c);}
/// <summary>
/// The constructor is private, so builder() is the only way to obtain an instance. The Optionals
/// are set to empty here, while type is left null.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(new byte[] { 159, 169, 237, 58, 107, 107, 235, 69 })]
private FpsStatement() : base(global::com.intuit.cg.fs.fps.ml.FpsStatement.TAG){location = (global::java.util.Optional)java.util.Optional.empty();anchor = (global::java.util.Optional)java.util.Optional.empty();selector = (global::java.util.Optional)java.util.Optional.empty();}
/// <summary>
/// The static initialiser runs the frame base's ensureInitialized() before the class is used.
/// </summary>
[IKVM.Attributes.HideFromJava]
static FpsStatement() {com.intuit.cg.fs.fps.ml.report.RptFrameBase.ensureInitialized();}
/// <summary>
/// Per its Java signature, binds the frame-base builder to FpsStatement as the product type and to
/// itself as the builder type.
/// </summary>
[IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/report/RptFrameBase$FrameBaseBuilder<Lcom/intuit/cg/fs/fps/ml/FpsStatement;Lcom/intuit/cg/fs/fps/ml/FpsStatement$Builder;>;")]
public class Builder : com.intuit.cg.fs.fps.ml.report.RptFrameBase.FrameBaseBuilder{
/// <summary>
/// This overload and the four after it take the product as one of its base types, cast it to
/// FpsStatement and forward it to the typed overload, so registration includes the statement's own
/// attributes whichever overload is called. Passing an object that is not an FpsStatement throws
/// InvalidCastException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.report.RptFrameBase rfb){registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)rfb);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.report.RptContainerBase rcb){registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)rcb);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.report.RptShapeBase rsb){registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)rsb);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.report.RptBase rb){registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)rb);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.common.DefaultContent dc){registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)dc);}
/// <summary>
/// A null product makes requireNonNull throw NullPointerException before anything is registered.
/// type is registered as required, and location, anchor and selector as optional. Each supplier
/// reads the product's current value, and each consumer forwards a string to this Builder's string
/// overload. The statement's own attributes are registered first; the call then passes up to
/// RptFrameBase so the inherited frame attributes are added too.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(new byte[] { 18, 127, 9, 127, 9, 127, 9, 127, 9, 105 })]
public virtual void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.FpsStatement product){java.util.Objects.requireNonNull((object)product);this.supportRequiredAttribute("type", (java.util.function.Supplier)new FpsStatement.Builder.TypeSupplier(product), (java.util.function.Consumer)new FpsStatement.Builder.TypeAttributeConsumer(this));this.supportOptionalAttribute("location", (java.util.function.Supplier)new FpsStatement.Builder.LocationSupplier(product), (java.util.function.Consumer)new FpsStatement.Builder.LocationAttributeConsumer(this));this.supportOptionalAttribute("anchor", (java.util.function.Supplier)new FpsStatement.Builder.AnchorSupplier(product), (java.util.function.Consumer)new FpsStatement.Builder.AnchorAttributeConsumer(this));this.supportOptionalAttribute("selector", (java.util.function.Supplier)new FpsStatement.Builder.SelectorSupplier(product), (java.util.function.Consumer)new FpsStatement.Builder.SelectorAttributeConsumer(this));base.registerSupportedElementsAndAttributes((global::com.intuit.cg.fs.fps.ml.report.RptFrameBase)(global::com.intuit.cg.fs.fps.ml.FpsStatement)product);}
/// <summary>
/// The value is captured in a TypeAssigner and handed to the inherited with(). The field changes
/// only when that assigner is applied to the statement, and the method returns the cast result of
/// with().
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(77)]
public virtual global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder type(string value){return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)this.with((java.util.function.Consumer)new FpsStatement.Builder.TypeAssigner(value));}
/// <summary>
/// Stores the captured string unchanged, with no trimming or validation.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(77)]
private static void applyType(string b, global::com.intuit.cg.fs.fps.ml.FpsStatement c){global::com.intuit.cg.fs.fps.ml.FpsStatement.setTypeField((global::com.intuit.cg.fs.fps.ml.FpsStatement)c, (string)b);}
/// <summary>
/// Private string overload used by LocationAttributeConsumer. Parsing is deferred: the raw text
/// travels inside a LocationStringAssigner until that assigner is applied.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(82)]
private global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder location(string value){return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)this.with((java.util.function.Consumer)new FpsStatement.Builder.LocationStringAssigner(value));}
/// <summary>
/// Replaces the location with the Optional returned by FpsStatementLocation.fromString; how
/// unmatched text is treated is decided by that method.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(82)]
private static void applyLocationString(string b, global::com.intuit.cg.fs.fps.ml.FpsStatement c){global::com.intuit.cg.fs.fps.ml.FpsStatement.setLocationField((global::com.intuit.cg.fs.fps.ml.FpsStatement)c, (global::java.util.Optional)global::com.intuit.cg.fs.fps.ml.FpsStatementLocation.fromString((string)b));}
/// <summary>
/// Typed overload for code callers. Passing null produces an empty Optional through ofNullable,
/// which replaces any earlier location once applied.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(87)]
public virtual global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder location(global::com.intuit.cg.fs.fps.ml.FpsStatementLocation value){return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)this.with((java.util.function.Consumer)new FpsStatement.Builder.LocationAssigner(value));}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(87)]
private static void applyLocation(global::com.intuit.cg.fs.fps.ml.FpsStatementLocation b, global::com.intuit.cg.fs.fps.ml.FpsStatement c){global::com.intuit.cg.fs.fps.ml.FpsStatement.setLocationField((global::com.intuit.cg.fs.fps.ml.FpsStatement)c, (global::java.util.Optional)java.util.Optional.ofNullable((object)(global::com.intuit.cg.fs.fps.ml.FpsStatementLocation)b));}
/// <summary>
/// Mirrors location(string): it is private, used by AnchorAttributeConsumer, and leaves parsing to
/// applyAnchorString.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(92)]
private global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder anchor(string value){return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)this.with((java.util.function.Consumer)new FpsStatement.Builder.AnchorStringAssigner(value));}
/// <summary>
/// Replaces the anchor with the Optional returned by FpsStatementAnchor.fromString.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(92)]
private static void applyAnchorString(string b, global::com.intuit.cg.fs.fps.ml.FpsStatement c){global::com.intuit.cg.fs.fps.ml.FpsStatement.setAnchorField((global::com.intuit.cg.fs.fps.ml.FpsStatement)c, (global::java.util.Optional)global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor.fromString((string)b));}
/// <summary>
/// A null anchor becomes an empty Optional in applyAnchor.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(97)]
public virtual global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder anchor(global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor value){return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)this.with((java.util.function.Consumer)new FpsStatement.Builder.AnchorAssigner(value));}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(97)]
private static void applyAnchor(global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor b, global::com.intuit.cg.fs.fps.ml.FpsStatement c){global::com.intuit.cg.fs.fps.ml.FpsStatement.setAnchorField((global::com.intuit.cg.fs.fps.ml.FpsStatement)c, (global::java.util.Optional)java.util.Optional.ofNullable((object)(global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor)b));}
/// <summary>
/// Unlike the location and anchor string overloads, this one is public, and the selector text is
/// stored as given without parsing. A null value gives an empty Optional.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(102)]
public virtual global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder selector(string value){return (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)this.with((java.util.function.Consumer)new FpsStatement.Builder.SelectorAssigner(value));}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
[IKVM.Attributes.LineNumberTable(102)]
private static void applySelector(string b, global::com.intuit.cg.fs.fps.ml.FpsStatement c){global::com.intuit.cg.fs.fps.ml.FpsStatement.setSelectorField((global::com.intuit.cg.fs.fps.ml.FpsStatement)c, (global::java.util.Optional)java.util.Optional.ofNullable((object)(string)b));}
/// <summary>
/// Binds this builder to the given product through the frame-base constructor; builder() supplies a
/// new statement here.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(12)]
public Builder(global::com.intuit.cg.fs.fps.ml.FpsStatement product) : base((global::com.intuit.cg.fs.fps.ml.report.RptFrameBase)product){}
/// <summary>
/// Supplier handed to supportRequiredAttribute. It reads the type each time get is called, so it
/// sees later changes and may return null before a type is set.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class TypeSupplier : java.util.function.Supplier{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement statement;
internal TypeSupplier(global::com.intuit.cg.fs.fps.ml.FpsStatement b){
this.statement = (global::com.intuit.cg.fs.fps.ml.FpsStatement)b;}
public object get(){
return (object)this.statement.getType();}
}
/// <summary>
/// Consumer for the type attribute. The incoming object must be a string, or the cast throws
/// InvalidCastException. The value then goes through Builder.type exactly as a direct call would.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class TypeAttributeConsumer : java.util.function.Consumer{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder builder;
internal TypeAttributeConsumer(global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder b){
this.builder = (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)b;}
public void accept(object b){
this.builder.type((string)(string)b);}
/// <summary>
/// andThen delegates to the Consumer interface's default composition; every consumer below repeats
/// this pattern.
/// </summary>
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Returns the whole Optional rather than its content, so an unset location is reported as an empty
/// Optional, not null.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class LocationSupplier : java.util.function.Supplier{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement statement;
internal LocationSupplier(global::com.intuit.cg.fs.fps.ml.FpsStatement b){
this.statement = (global::com.intuit.cg.fs.fps.ml.FpsStatement)b;}
public object get(){
return (object)this.statement.getLocation();}
}
/// <summary>
/// Routes location text to the private string overload, so parsing happens later, when the assigner
/// runs.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class LocationAttributeConsumer : java.util.function.Consumer{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder builder;
internal LocationAttributeConsumer(global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder b){
this.builder = (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)b;}
public void accept(object b){
this.builder.location((string)(string)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Returns the anchor Optional as it stands at the time of the call.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class AnchorSupplier : java.util.function.Supplier{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement statement;
internal AnchorSupplier(global::com.intuit.cg.fs.fps.ml.FpsStatement b){
this.statement = (global::com.intuit.cg.fs.fps.ml.FpsStatement)b;}
public object get(){
return (object)this.statement.getAnchor();}
}
/// <summary>
/// Routes anchor text to the private anchor(string) overload.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class AnchorAttributeConsumer : java.util.function.Consumer{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder builder;
internal AnchorAttributeConsumer(global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder b){
this.builder = (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)b;}
public void accept(object b){
this.builder.anchor((string)(string)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Returns the selector Optional, which stays empty until a selector is applied.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class SelectorSupplier : java.util.function.Supplier{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement statement;
internal SelectorSupplier(global::com.intuit.cg.fs.fps.ml.FpsStatement b){
this.statement = (global::com.intuit.cg.fs.fps.ml.FpsStatement)b;}
public object get(){
return (object)this.statement.getSelector();}
}
/// <summary>
/// Passes selector text unchanged to the public selector method.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class SelectorAttributeConsumer : java.util.function.Consumer{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder builder;
internal SelectorAttributeConsumer(global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder b){
this.builder = (global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder)b;}
public void accept(object b){
this.builder.selector((string)(string)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Each assigner captures its value when created and applies it when accept receives the statement.
/// The argument is cast to FpsStatement, so applying an assigner to any other object throws
/// InvalidCastException.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class TypeAssigner : java.util.function.Consumer{
private readonly string value;
internal TypeAssigner(string b){
this.value = b;}
public void accept(object b){
global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder.applyType(this.value, (global::com.intuit.cg.fs.fps.ml.FpsStatement)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Holds raw location text; parsing through FpsStatementLocation.fromString waits until accept is
/// called.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class LocationStringAssigner : java.util.function.Consumer{
private readonly string value;
internal LocationStringAssigner(string b){
this.value = b;}
public void accept(object b){
global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder.applyLocationString(this.value, (global::com.intuit.cg.fs.fps.ml.FpsStatement)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Holds a location that is already typed, possibly null, which applyLocation wraps with
/// ofNullable.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class LocationAssigner : java.util.function.Consumer{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatementLocation value;
internal LocationAssigner(global::com.intuit.cg.fs.fps.ml.FpsStatementLocation b){
this.value = (global::com.intuit.cg.fs.fps.ml.FpsStatementLocation)b;}
public void accept(object b){
global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder.applyLocation((global::com.intuit.cg.fs.fps.ml.FpsStatementLocation)this.value, (global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Holds raw anchor text, which is parsed only in accept.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class AnchorStringAssigner : java.util.function.Consumer{
private readonly string value;
internal AnchorStringAssigner(string b){
this.value = b;}
public void accept(object b){
global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder.applyAnchorString(this.value, (global::com.intuit.cg.fs.fps.ml.FpsStatement)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Holds a typed anchor, possibly null, which applyAnchor wraps with ofNullable.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class AnchorAssigner : java.util.function.Consumer{
private readonly global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor value;
internal AnchorAssigner(global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor b){
this.value = (global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor)b;}
public void accept(object b){
global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder.applyAnchor((global::com.intuit.cg.fs.fps.ml.FpsStatementAnchor)this.value, (global::com.intuit.cg.fs.fps.ml.FpsStatement)(global::com.intuit.cg.fs.fps.ml.FpsStatement)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
/// <summary>
/// Holds selector text, null included, which applySelector wraps with ofNullable.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal sealed class SelectorAssigner : java.util.function.Consumer{
private readonly string value;
internal SelectorAssigner(string b){
this.value = b;}
public void accept(object b){
global::com.intuit.cg.fs.fps.ml.FpsStatement.Builder.applySelector(this.value, (global::com.intuit.cg.fs.fps.ml.FpsStatement)b);}
public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b){
return (global::java.util.function.Consumer)java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, (global::java.util.function.Consumer)(java.util.function.Consumer)b);}
}
}
}
}
