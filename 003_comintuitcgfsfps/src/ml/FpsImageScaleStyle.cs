/*
 * Defines three image scaling styles as a Java-style enum. Each constant carries a camelCase
 * string, and toString returns that string in place of the constant name. The static constructor
 * builds the three instances with ordinals 0, 1 and 2 and records them in a private array in that
 * order. values() hands out copies of that array, and fromString passes such a copy to a shared
 * string-matching helper that returns an Optional. valueOf looks up by constant name instead, so
 * the two lookups work from different spellings of the same constant.
 */
namespace com.intuit.cg.fs.fps.ml{[System.Serializable]
[IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/FpsImageScaleStyle;>;")]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
public sealed class FpsImageScaleStyle : java.lang.Enum
{
/// <summary>
/// These public accessors return the internal static fields. The explicit static constructor runs
/// before the first access to a static member, so callers see the built instances rather than null.
/// </summary>
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Enum)]
public static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle SCALE_TO_FIT{[IKVM.Attributes.HideFromJava]get{return (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleToFit;}}
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Enum)]
public static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle SCALE_WIDTH_ASPECT_HEIGHT{[IKVM.Attributes.HideFromJava]get{return (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleWidthAspectHeight;}}
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Enum)]
public static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle SCALE_WIDTH_STRETCH_HEIGHT{[IKVM.Attributes.HideFromJava]get{return (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleWidthStretchHeight;}}
/// <summary>
/// Backing fields, each assigned once by the static constructor, in ordinal order.
/// </summary>
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Enum)]internal static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle scaleToFit;
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Enum)]internal static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle scaleWidthAspectHeight;
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Enum)]internal static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle scaleWidthStretchHeight;
/// <summary>
/// The text passed as the constructor's third argument and returned by toString; for example,
/// SCALE_TO_FIT holds scaleToFit.
/// </summary>
private string value;
/// <summary>
/// Array of all constants in ordinal order. It is never returned directly: values() clones it, so a
/// caller that writes into the result cannot reorder or replace the shared constants.
/// </summary>
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]private static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[] allValues;
/// <summary>
/// Calling the empty method forces the static constructor to run. toString returns the stored
/// camelCase value rather than the constant name, so SCALE_WIDTH_STRETCH_HEIGHT prints as
/// scaleWidthStretchHeight.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[System.Runtime.CompilerServices.SpecialName]
public static void ensureClassInitialized(){}public override string toString(){return value;}
/// <summary>
/// Returns the Optional that StringUtil.enumOf produces from a fresh copy of all constants and the
/// given text; how the text is matched is decided in that helper.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsImageScaleStyle;>;")]
[IKVM.Attributes.LineNumberTable(41)]
public static java.util.Optional fromString(string value){
{return (global::java.util.Optional)global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.values(), value);}}[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(7)]
public static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[] values(){return (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[])((global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[])global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.allValues.Clone());}
/// <summary>
/// Takes the constant name and ordinal for the Java enum base, plus the string that toString
/// reports. It is private, so only the static constructor below creates instances.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
[IKVM.Attributes.LineNumberTable(new byte[] { 159, 177, 106, 103 })]
private FpsImageScaleStyle(string b, int c, string d) : base(b, c){this.value = d;global::System.GC.KeepAlive((object)this);}
/// <summary>
/// valueOf matches the exact constant name through Java's Enum.valueOf: SCALE_TO_FIT returns the
/// first constant, while scaleToFit throws IllegalArgumentException. The static constructor that
/// follows creates the constants with ordinals 0, 1 and 2 and fills allValues only after them,
/// because the array copies the field references.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(9)]
public static global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle valueOf(string name){return (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)java.lang.Enum.valueOf((java.lang.Class)global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle>.Value, name);}[IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 245, 72, 245, 73, 245, 41 })]
static FpsImageScaleStyle() {global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleToFit = (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)new global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle((string)"SCALE_TO_FIT", (int)(int)0, (string)"scaleToFit");global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleWidthAspectHeight = (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)new global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle((string)"SCALE_WIDTH_ASPECT_HEIGHT", (int)(int)1, (string)"scaleWidthAspectHeight");global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleWidthStretchHeight = (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)new global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle((string)"SCALE_WIDTH_STRETCH_HEIGHT", (int)(int)2, (string)"scaleWidthStretchHeight");global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.allValues = (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[])(global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[])new global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle[] { (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleToFit, (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleWidthAspectHeight, (global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle)global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle.scaleWidthStretchHeight };}
/// <summary>
/// A plain .NET enum that mirrors the ordinals; for example, SCALE_WIDTH_ASPECT_HEIGHT is 1 both
/// here and as the object's ordinal. Adding a constant means keeping both sets in step.
/// </summary>
[System.Serializable]
[IKVM.Attributes.HideFromJava]
public enum __Enum : int{
SCALE_TO_FIT = 0,
SCALE_WIDTH_ASPECT_HEIGHT = 1,
SCALE_WIDTH_STRETCH_HEIGHT = 2}
}
}
