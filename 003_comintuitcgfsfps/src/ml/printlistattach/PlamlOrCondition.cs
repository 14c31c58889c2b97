/*
 * Evaluates an OR group condition: it is true when at least one child element, read as a
 * PlamlBoolean, evaluates true for the given form and test-condition map. It is false when no
 * child does or the group has no elements. Instances come from builder(), which creates an empty
 * condition and wraps it in a Builder.
 */
using System;
namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGroupCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlOrCondition;>;")]
	public sealed class PlamlOrCondition : PlamlGroupCondition
	{
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(24)]
		public static PlamlOrCondition.Builder builder()
		{
			// The null marker only selects the internal Builder constructor.
			return new PlamlOrCondition.Builder(new PlamlOrCondition(), (PlamlOrCondition.AccessMarker)null);
		}

		/// <summary>
		/// Private, so builder() is the way to get an instance; it passes the "or" tag to the base
		/// group.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 161, 109
		})]
		private PlamlOrCondition() : base(TAG)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 172, 130, 159, 1, 135, 138, 98,
			130, 130
		})]
		public override bool evaluate(global::com.intuit.cg.fs.fps.ml.form.FmlElement formML, global::java.util.Map testConditions)
		{
			// flag stays 0 unless a child returns true, and the loop stops at the first true
			// child, so later children are not evaluated. Example: children false, true, false
			// give true after two evaluations; no children give false.
			int flag = 0;
			global::java.util.Iterator iterator = base.getElements().iterator();
			while (iterator.hasNext())
			{
				PlamlElement plamlElement = (PlamlElement)iterator.next();
				// Each element must be a PlamlBoolean; any other kind throws InvalidCastException
				// here.
				PlamlBoolean plamlBoolean = (PlamlBoolean)plamlElement;
				if (plamlBoolean.evaluate(formML, testConditions))
				{
					flag = 1;
					break;
				}
			}
			return flag != 0;
		}

		[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGroupCondition$ConditionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlOrCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlOrCondition$Builder;>;")]
		public class Builder : PlamlGroupCondition.ConditionBuilder
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				1, 105
			})]
			private Builder(PlamlOrCondition b) : base(b)
			{
			}

			/// <summary>
			/// Ignores the marker and forwards to the private constructor; builder() calls it with
			/// null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(47)]
			internal Builder(PlamlOrCondition b, PlamlOrCondition.AccessMarker c) : this(b)
			{
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Super)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		internal class AccessMarker : global::System.Object
		{
			internal AccessMarker()
			{
				throw null;
			}
		}

		/// <summary>
		/// Hides any inherited TAG and is the tag passed to the base constructor.
		/// </summary>
		public new const string TAG = "or";
	}
}
