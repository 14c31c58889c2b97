/*
 * Evaluates a logical AND over a group's child conditions, identified by the tag "and". evaluate
 * walks the element list inherited from PlamlGroupCondition and casts each element to
 * PlamlBoolean. It returns false at the first child that evaluates false. New instances come from
 * the static builder method, which wraps a fresh, empty condition in a Builder so the inherited
 * condition-builder base can fill it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	[Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGroupCondition<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlAndCondition;>;")]
	public sealed class PlamlAndCondition : global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlGroupCondition
	{
		public const string TAG = "and";

		[LineNumberTable(24)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PlamlAndCondition.Builder builder()
		{
			return new PlamlAndCondition.Builder(new PlamlAndCondition());
		}

		/// <summary>
		/// The base receives the same "and" literal as TAG, so changing one without the other makes
		/// them disagree.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			161,
			109
		})]
		private PlamlAndCondition() : base("and")
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			172,
			130,
			159,
			1,
			135,
			138,
			98,
			130,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/form/FmlElement;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlCondition;>;)Z")]
		public override bool evaluate(global::com.intuit.cg.fs.fps.ml.form.FmlElement formML, global::java.util.Map testConditions)
		{
			// An empty group never enters the loop and so evaluates true.
			bool result = true;
			global::java.util.Iterator iterator = base.getElements().iterator();
			while (iterator.hasNext())
			{
				global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlElement plamlElement = (global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlElement)iterator.next();
				// An element that is not a PlamlBoolean throws InvalidCastException here.
				global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlBoolean plamlBoolean = (global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlBoolean)(object)plamlElement;
				if (!plamlBoolean.evaluate(formML, testConditions))
				{
					result = false;
					// Short-circuits: later children are not evaluated once one is false.
					break;
				}
			}
			return result;
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlGroupCondition$ConditionBuilder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlAndCondition;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlAndCondition$Builder;>;")]
		public class Builder : global::com.intuit.cg.fs.fps.ml.printlistattach.PlamlGroupCondition.ConditionBuilder
		{
			/// <summary>
			/// Being internal, code outside the assembly gets a Builder only through builder().
			/// </summary>
			[LineNumberTable(new byte[]
			{
				0,
				105
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(PlamlAndCondition condition) : base(condition)
			{
			}
		}
	}
}
