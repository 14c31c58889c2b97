/*
 * Implements a field condition that passes when the inherited comparison of a form element against
 * the supplied test conditions is zero or greater. Instances are created through the static
 * builder method, which hands a fresh condition to a Builder that passes it on to the inherited
 * builder base.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	[Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGTEQCondition;>;")]
	public sealed class PlamlGTEQCondition : global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlFieldCondition
	{
		/// <summary>
		/// This is the same tag string the private constructor passes to the base class.
		/// </summary>
		public const string TAG = "gteq";

		[LineNumberTable((ushort)24)]
		public static global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlGTEQCondition.Builder builder()
		{
			// The constructor is private, so code outside this class gets instances only through
			// this method.
			return new PlamlGTEQCondition.Builder(new global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlGTEQCondition());
		}

		[LineNumberTable(new byte[] { 159, 161, 109 })]
		private PlamlGTEQCondition()
			: base("gteq")
		{
		}

		[Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
		[LineNumberTable((ushort)30)]
		public override bool evaluate(global::com.intuit.cg.fs.fps.ml.form.FmlElement formML, global::java.util.Map testConditions)
		{
			// Any result of zero or above passes: for example, 0 or 3 returns true, while -1
			// returns false.
			return base.compare(formML, testConditions) >= 0;
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlFieldCondition$ConditrionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGTEQCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGTEQCondition$Builder;>;")]
		public class Builder : global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlFieldCondition.ConditrionBuilder
		{

			/// <summary>
			/// Because this constructor is internal, code outside this assembly cannot create a
			/// Builder directly.
			/// </summary>
			[LineNumberTable(new byte[] { 159, 180, 105 })]
			internal Builder(global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlGTEQCondition b)
				: base(b)
			{
			}
		}
	}
}
