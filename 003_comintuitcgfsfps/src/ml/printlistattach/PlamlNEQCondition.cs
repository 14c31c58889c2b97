/*
 * Implements the neq element, which evaluates to true whenever the base class's compare of the
 * form element against the test conditions returns anything but zero. Creation follows the same
 * pattern as the condition element. The static builder() method makes a private instance tagged
 * "neq" and wraps it in Builder, which hands it to PlamlFieldCondition.ConditrionBuilder.
 */
namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	using EnclosingMethodAttribute = IKVM.Attributes.EnclosingMethodAttribute;
	using InnerClassAttribute = IKVM.Attributes.InnerClassAttribute;
	using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	
	/// <summary> Represents the &lt;neq> element.
	/// </summary>
	[SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlNEQCondition;>;")]
	public sealed class PlamlNEQCondition:PlamlFieldCondition
	{
		/// <summary>
		/// The private constructor passes a separate "neq" literal to the base, not this constant,
		/// so the two must be kept matching by hand.
		/// </summary>
		public const string TAG = "neq";

		[LineNumberTable(24)]
		public static PlamlNEQCondition.Builder builder()
		{
			// Passing a null BuilderAccess only routes the call through the internal Builder
			// constructor to the private one.
			return new PlamlNEQCondition.Builder(new PlamlNEQCondition(), (PlamlNEQCondition.BuilderAccess) null);
		}

		[LineNumberTable(new byte[]{159, 161, 109})]
		private PlamlNEQCondition():base("neq")
		{
		}
		
		[SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
		[LineNumberTable(30)]
		public override bool evaluate(com.intuit.cg.fs.fps.ml.form.FmlElement formML, java.util.Map testConditions)
		{
			// Only zero counts as equal and gives false. Any other result, for example -1 or 1,
			// gives true, so the sign of the compare result does not matter.
			var ret = base.compare(formML, testConditions) != 0;
			return ret;
		}
		
		/// <summary> Builds Conditions.
		/// </summary>
		/// <seealso cref="PlamlCondition">
		/// </seealso>
		[SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition$ConditrionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlNEQCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlNEQCondition$Builder;>;")]
		public class Builder:PlamlFieldCondition.ConditrionBuilder
		{
			[LineNumberTable(new byte[]{159, 180, 105})]
			private Builder(PlamlNEQCondition b):base(b)
			{
			}
			
			[LineNumberTable(34)]
			[ModifiersAttribute(Modifiers.Synthetic)]
			internal Builder(PlamlNEQCondition b, PlamlNEQCondition.BuilderAccess c):this(b)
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
