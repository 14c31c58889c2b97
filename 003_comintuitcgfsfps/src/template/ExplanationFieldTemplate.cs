/*
 * Wraps a field template and gives it an explanation template, built once in the constructor from
 * the wrapped field's id and the given PfmlExplanation; getExplanationTemplate returns that same
 * instance on every call.
 */
namespace com.intuit.cg.fs.fps.template
{
	using com.intuit.cg.fs.fps.ml.printformat;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using IKVM.Attributes;

	public class ExplanationFieldTemplate : ProxyFieldTemplate
	{
		private readonly ExplanationTemplate template;

		[LineNumberTable(new byte[]
	{
		159, 162, 105, 114
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public ExplanationFieldTemplate(FieldTemplate actual, PfmlExplanation explanation)
			: base(actual)
		{
			this.template = ExplanationTemplate.create(actual.getId(), explanation);
		}

		public override ExplanationTemplate getExplanationTemplate()
		{
			return this.template;
		}
	}
}
