/*
 * Models a worksheet form on top of the legacy form model, forwarding its constructor arguments
 * and replacing its description, watermark, information text and truncation logging. Statements
 * reach the base model through a filter that depends on the print options. Table overflow
 * statements get through only when smart worksheets are enabled.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.template;
using java.util;

namespace com.intuit.cg.fs.fps.model
{
	public class SmartWorksheetFormModel : LegacyFormModel
	{
		/// <summary>
		/// Forwards every argument to the base unchanged, except the base's sixth parameter, which
		/// always receives null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 171, 116
		})]
		public SmartWorksheetFormModel(FormTemplate formTemplate, InputContext inCtx, PrintOptions printOptions, LegacyFormsetModel formset, int formCopyNumber, FmlForm fmlForm, LegacyFormModel parentForm) : base(formTemplate, inCtx, printOptions, formset, formCopyNumber, null, fmlForm, parentForm)
		{
		}

		public override string generateDescription()
		{
			return "Smart Worksheet";
		}

		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override PdfWatermark getLegacyWatermark()
		{
			return PdfWatermark.NONE;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			4, 149, 137
		})]
		public override void addStatement(Statement statement)
		{
			// With smart worksheets off, a TableOverflowStatement is dropped silently; any other
			// statement always reaches the base.
			if (getPrintOptions().isSmartWorksheets() || !(statement is TableOverflowStatement))
			{
				base.addStatement(statement);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsInformation;>;")]
		[LineNumberTable(new byte[]
		{
			13, 106, 111, 127, 4, 234, 61
		})]
		public override Optional getInformation()
		{
			// Formatters are applied in order, literal prefix first, then the description; the
			// casts restore the builder type.
			FpsInformation.Builder builder = (FpsInformation.Builder)((FpsInformation.Builder)FpsInformation.builder().formatter(FmtText.literal("Additional Information From "))).formatter(FmtDescription.builder().type(FmtDescription.Type.jjj).build());
			return Optional.of((FpsInformation)builder.build());
		}

		/// <summary>
		/// The empty body discards every truncation message for this form.
		/// </summary>
		public override void logTruncation(string fieldMessage)
		{
		}
	}
}
