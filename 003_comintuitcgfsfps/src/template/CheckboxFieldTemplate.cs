namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.api.pdf;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.pdfinfo;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.pdf;
	using Field = com.intuit.cg.fs.fps.format.Field;

	/// <summary>
	/// A box that is marked when the field's value is its on-value. How the mark is drawn (an X,
	/// an ellipse, a filled box or text) comes from the checkbox settings.
	/// </summary>
	public class CheckboxFieldTemplate : PhysicalFieldTemplate
	{
		private readonly FpsCheckbox checkbox;
		private readonly Checkbox style;
		private readonly string onValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CheckboxFieldTemplate(PdfInfoField field, PdfInfoRegion region, PfmlBaseField pfField, float rotation, FpsCheckbox checkbox) : base(field, region, pfField, rotation)
		{
			this.checkbox = checkbox != null ? checkbox : FpsCheckbox.DEFAULT;
			this.style = Checkbox.fromString((string)this.checkbox.getName().orElse(null));
			this.onValue = (string)region.getOnValue().orElse(null);
		}

		public virtual FpsCheckbox getCheckbox()
		{
			return checkbox;
		}

		public virtual string getOnValue()
		{
			return onValue;
		}

		/// <summary>True when the box prints Y/N or Yes/No text instead of a mark.</summary>
		public virtual bool isYesNoFormatter()
		{
			return style.isYesNo() || checkbox.isYesNo();
		}

		/// <summary>
		/// A box with an on-value is marked only for that value; a box without one is marked for
		/// any value other than empty or "false".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValueSignificant(string value)
		{
			if (value == null)
			{
				return false;
			}
			if (onValue != null)
			{
				return onValue.Equals(value);
			}
			return java.lang.String.instancehelper_trim(value).Length > 0 && !"false".Equals(value);
		}

		/// <summary>The box's own alignment, when the checkbox settings give one.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PdfJustification getJustification()
		{
			java.util.Optional alignment = checkbox.getAlignmentHorizontal();
			return alignment.isPresent() ? PdfUtil.justification((FpsAlignmentHorizontal)alignment.get()) : base.getJustification();
		}

		public override bool renderField(PageWriter writer, Field field, InputContext inCtx, OutputContext outCtx, FpsAlignmentHorizontal alignment)
		{
			return style.render(writer, field.getFormattedValue(inCtx, outCtx), this);
		}

		public override bool renderValue(PageWriter writer, string value)
		{
			return style.render(writer, value, this);
		}
	}
}
