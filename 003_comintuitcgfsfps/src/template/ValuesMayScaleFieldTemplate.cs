/*
 * Wraps a field template and overrides only valuesMayScale, answering with the flag fixed at
 * construction regardless of what the wrapped field would report.
 */
namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using IKVM.Attributes;

	public class ValuesMayScaleFieldTemplate : ProxyFieldTemplate
	{
		private bool mayScale;

		[LineNumberTable(new byte[]
	{
		159, 138, 130, 105,
		103
	}), MethodImpl(MethodImplOptions.NoInlining)]
		public ValuesMayScaleFieldTemplate(FieldTemplate actual, bool valuesMayScale)
			: base(actual)
		{
			this.mayScale = valuesMayScale;
		}

		public override bool valuesMayScale()
		{
			return this.mayScale;
		}
	}
}
