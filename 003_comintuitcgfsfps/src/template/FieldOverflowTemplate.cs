/*
 * Saves a field value into a form model and redirects values longer than the field's maximum
 * length to an overflow statement. saveValue skips empty values and registers the field. It then
 * checks the optional max length with a predicate that holds the value. When the limit is
 * exceeded, an overflow statement is added and the field receives the formatted reference from the
 * output context. Otherwise it receives the raw value, and metadata is processed last in both
 * cases.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using java.lang;
using java.util.function;

namespace com.intuit.cg.fs.fps.template
{
	public class FieldOverflowTemplate : ProxyFieldTemplate
	{
		[LineNumberTable(34), ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic), MethodImpl(MethodImplOptions.NoInlining)]
		private static bool exceedsLength(string text, Integer maxLength)
		{
			// Strictly greater: with a max length of 10, a 10-character value fits and an
			// 11-character value overflows.
			return java.lang.String.instancehelper_length(text) > maxLength.intValue();
		}

		[LineNumberTable(new byte[]
		{
			159,
			166,
			105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public FieldOverflowTemplate(FieldTemplate actual) : base(actual)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			172,
			136,
			136,
			157,
			106,
			217,
			170,
			140
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void saveValue(string value, InputContext inCtx, OutputContext fieldOutCtx, FormFieldAccess formModel)
		{
			// Empty input leaves the form untouched, so no field is registered and no metadata is
			// processed.
			if (StringUtil.isEmpty(value))
			{
				return;
			}
			formModel.addField(this);
			// An absent max length gives an empty filter result, so the value is stored unchanged.
			if (getMaxLength().filter((Predicate)(object)new FieldOverflowTemplate.ExceedsLengthPredicate(value)).isPresent())
			{
				formModel.addFieldOverflowStatement(this, value, fieldOutCtx);
				// The field holds the formatted reference instead of the overlong value.
				new ValuesMayScaleFieldTemplate(this, true).addValue(formModel, formModel.getFormattedSee(fieldOutCtx));
			}
			else
			{
				addValue(formModel, value);
			}
			formModel.processMetadata(this, inCtx, value);
		}

		/// <summary>
		/// Holds the value so the optional max length can be filtered against it.
		/// </summary>
		[SpecialName]
		private sealed class ExceedsLengthPredicate : Predicate
		{
			private readonly string value;

			internal ExceedsLengthPredicate(string value)
			{
				this.value = value;
			}

			public bool test(object maxLength)
			{
				return FieldOverflowTemplate.exceedsLength(value, (Integer)maxLength);
			}

			[SpecialName]
			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}
