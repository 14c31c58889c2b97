/*
 * Implements the condition element, whose result is whatever its first child element evaluates to.
 * An empty condition evaluates to true. Instances are created only through the static builder()
 * method. It makes a private instance tagged "condition" and hands it to Builder, which passes it
 * on to the ConditionBuilder base. evaluate forwards the form element and the map of test
 * conditions, keyed by string, unchanged to that child.
 */
namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	using EnclosingMethodAttribute = IKVM.Attributes.EnclosingMethodAttribute;
	using InnerClassAttribute = IKVM.Attributes.InnerClassAttribute;
	using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	
	/// <summary>
	/// Represents the &lt;condition> element. Inner content is AND logic.
	/// </summary>
	[SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGroupCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;")]
	public sealed class PlamlCondition : PlamlGroupCondition
	{
		/// <summary>
		/// The constructor passes its own "condition" literal to the base rather than this
		/// constant, so changing one leaves the other as it was.
		/// </summary>
		public const string TAG = "condition";

		[LineNumberTable(24)]
		public static PlamlCondition.Builder builder()
		{
			// The null BuilderAccess argument only selects the internal Builder constructor, which
			// then chains to the private one.
			return new PlamlCondition.Builder(new PlamlCondition(), (PlamlCondition.BuilderAccess) null);
		}

		[LineNumberTable(new byte[]{159, 161, 109})]
		private PlamlCondition():base("condition")
		{
		}
		
		[SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
		[LineNumberTable(new byte[]{159, 172, 130, 141, 114, 169})]
		public override bool evaluate(com.intuit.cg.fs.fps.ml.form.FmlElement formML, java.util.Map testConditions)
		{
			// Starts as true, so a condition with no children passes.
			var ret = true;
			if (!base.getElements().isEmpty())
			{
				// Only element 0 is read here. If that element is not a PlamlBoolean, the cast
				// throws InvalidCastException.
				var plamlBoolean = (PlamlBoolean) base.getElements().@get(0);
				ret = plamlBoolean.evaluate(formML, testConditions);
			}
			
			return ret;
		}
		
		/// <summary> Builds Conditions.
		/// </summary>
		/// <seealso cref="PlamlCondition">
		/// </seealso>
		[SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGroupCondition$ConditionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition$Builder;>;")]
		public class Builder:PlamlGroupCondition.ConditionBuilder
		{
			[LineNumberTable(new byte[]{159, 187, 105})]
			private Builder(PlamlCondition b):base(b)
			{
			}
			
			[LineNumberTable(41)]
			[ModifiersAttribute(Modifiers.Synthetic)]
			internal Builder(PlamlCondition b, PlamlCondition.BuilderAccess c):this(b)
			{
			}
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		[InnerClassAttribute(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethodAttribute(null, null, null)]
		[ModifiersAttribute(Modifiers.Super | Modifiers.Synthetic)]
		internal class BuilderAccess:java.lang.Object
		{
		}
	}
}
