/*
 * Fills in the attribute fields of a PjmlRoot print-job element through its nested Builder. Two
 * public fluent methods each put a value into a nested action object, pass it to @with and return
 * the result as a builder. Private static setters each write one field of a given root through a
 * PjmlRoot static assign method. Boolean and float fields mostly come in pairs: one setter parses
 * text with ContentBuilder, the other wraps a typed value in a present Optional. The data and
 * font-override lists are grown by add, reset or frozen, and copyAttributes pulls every present
 * optional attribute from another PjmlRoot into this builder.
 */
using com.intuit.cg.fs.fps.ml.xml;
namespace com.intuit.cg.fs.fps.ml.printjob
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.intuit.cg.fs.fps.ml.xml.XmlElement" })]
	public sealed partial class PjmlRoot : com.intuit.cg.fs.fps.ml.common.DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement, com.intuit.cg.fs.fps.ml.common.Content
	{
		[global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/printj" +
			"ob/PjmlRoot;Lcom/intuit/cg/fs/fps/ml/printjob/PjmlRoot$Builder;>;")]
		public partial class Builder : com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(608)]
			public global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder generateRequirePOR(bool value)
			{
				// The explicit cast throws InvalidCastException at run time if @with returns an
				// object that is not a PjmlRoot.Builder; a null result passes through the cast
				// unchanged.
				return (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder)@with(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.AssignGenerateRequireActiveValue(value));
			}
			
			/// <summary>
			/// Same pattern for a PlmlCompliance value. Nothing here checks for null or wraps the
			/// value in an Optional, so a null compliance goes into the action object as is.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(591)]
			public global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder generateCompliance(global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance value)
			{
				return (global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder)@with(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.AssignGenerateComplianceValue(value));
			}
			
			/// <summary>
			/// Text form of the smart-worksheets flag. The raw string goes straight to
			/// ContentBuilder.parseBoolean and its result is stored unchanged, so the handling of
			/// null, blank or unrecognised text is decided there, not here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(546)]
			private static void setPrintSmartWorksheets(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintSmartWorksheets(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			/// <summary>
			/// Typed form of the same flag. Boolean.valueOf boxes the primitive and Optional.of
			/// wraps it, so the stored Optional is always present; this overload can set true or
			/// false but can never leave the field empty. For example, false is stored as
			/// Optional.of(Boolean.FALSE).
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(547)]
			private static void setPrintSmartWorksheets(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintSmartWorksheets(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// The annotations flag uses the same text/typed pairing as the smart-worksheets flag.
			/// Any change to how text is parsed belongs in ContentBuilder.parseBoolean, because
			/// every text overload of this kind shares it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(549)]
			private static void setPrintAnnotations(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintAnnotations(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			/// <summary>
			/// The primitive bool cannot be null, so Optional.of here cannot throw.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(550)]
			private static void setPrintAnnotations(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintAnnotations(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// Itemizations flag, text form. It writes the same field as the bool overload below
			/// through assignPrintItemizations.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(552)]
			private static void setPrintItemizations(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintItemizations(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(553)]
			private static void setPrintItemizations(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintItemizations(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// All-pages flag, text form, parsed by the shared ContentBuilder.parseBoolean.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(555)]
			private static void setPrintAllPages(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintAllPages(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(556)]
			private static void setPrintAllPages(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintAllPages(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// Text form of the MaskPII flag. It is a separate field from the MaskPII watermark
			/// string set further down, and setting one does not change the other.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(558)]
			private static void setMaskPII(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignMaskPII(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(559)]
			private static void setMaskPII(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignMaskPII(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// Data-only flag, text form, with the same parsing path as the other boolean text
			/// setters.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(561)]
			private static void setPrintDataOnly(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintDataOnly(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(562)]
			private static void setPrintDataOnly(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintDataOnly(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// Text form of the horizontal offset. The string is parsed by
			/// ContentBuilder.parseFloat, not parseBoolean, and its result goes to
			/// assignHorizontalOffset unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(564)]
			private static void setHorizontalOffset(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignHorizontalOffset(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value));
			}
			
			/// <summary>
			/// Typed form of the offset. For example, 0.25f becomes Float.valueOf(0.25f) inside
			/// Optional.of, so the field is always present after this call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(565)]
			private static void setHorizontalOffset(float value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignHorizontalOffset(root, global::java.util.Optional.of(global::java.lang.Float.valueOf(value)));
			}
			
			/// <summary>
			/// The vertical offset mirrors the horizontal one: the text goes through parseFloat,
			/// and the float overload below is boxed and wrapped in a present Optional.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(567)]
			private static void setVerticalOffset(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignVerticalOffset(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(568)]
			private static void setVerticalOffset(float value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignVerticalOffset(root, global::java.util.Optional.of(global::java.lang.Float.valueOf(value)));
			}
			
			/// <summary>
			/// The password string is stored as given, with no parsing or trimming.
			/// Optional.ofNullable turns a null argument into an empty Optional instead of
			/// throwing, as Optional.of would.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(570)]
			private static void setEncryptionPassword(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignEncryptionPassword(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The null check comes before parsing. ofNullable yields an empty Optional for a null
			/// string, and map runs the nested ParseBoolean function only when a string is present.
			/// If that function returns null, map also yields an empty Optional. This differs from
			/// the parseBoolean text setters above, which pass the raw string on unchecked.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(572)]
			private static void setCollectSignatures(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignCollectSignatures(root, global::java.util.Optional.ofNullable(value).map(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.ParseBoolean()));
			}
			
			/// <summary>
			/// This overload takes a boxed java.lang.Boolean rather than a primitive bool, so null
			/// is accepted and stored as an empty Optional.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(573)]
			private static void setCollectSignatures(global::java.lang.Boolean value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignCollectSignatures(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The skip-fill-signatures flag uses the same null-first, map-then-parse path as
			/// setCollectSignatures.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(575)]
			private static void setSkipFillSignatures(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignSkipFillSignatures(root, global::java.util.Optional.ofNullable(value).map(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.ParseBoolean()));
			}
			
			/// <summary>
			/// A nullable Boolean, so this overload, unlike the primitive bool setters, can store
			/// an empty value.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(576)]
			private static void setSkipFillSignatures(global::java.lang.Boolean value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignSkipFillSignatures(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The seven watermark setters from here to setCustomClientWatermark all store their
			/// text verbatim in an Optional, with null becoming empty; nothing here validates or
			/// trims the text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(578)]
			private static void setPreviewWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPreviewWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(579)]
			private static void setNonFinalWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignNonFinalWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// No-file watermark text, stored verbatim.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(580)]
			private static void setNoFileWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignNoFileWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(581)]
			private static void setNoMailWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignNoMailWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// E-file-only watermark text, stored verbatim.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(582)]
			private static void setEFileOnlyWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignEFileOnlyWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// Independent of the MaskPII boolean set earlier; this one holds text only.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(583)]
			private static void setMaskPIIWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignMaskPIIWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(584)]
			private static void setCustomClientWatermark(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignCustomClientWatermark(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The font colour is kept as a plain string; no colour format is parsed or checked at
			/// this point.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(586)]
			private static void setFontColor(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignFontColor(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The filter-forms value is kept as text, not parsed as a boolean, and copyAttributes
			/// later copies it back as text through GenerateRequireFilterFormsCopier.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(588)]
			private static void setGenerateRequireFilterForms(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateRequireFilterForms(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// Text form of the compliance setting. Conversion is left entirely to
			/// PlmlCompliance.fromString, whose result is passed to assignGenerateCompliance
			/// directly, so null or unknown text is handled by fromString.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(590)]
			private static void setGenerateCompliance(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateCompliance(root, global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance.fromString(value));
			}
			
			/// <summary>
			/// Typed form. Optional.ofNullable stores a null PlmlCompliance as an empty value
			/// rather than failing.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(591)]
			private static void setGenerateCompliance(global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateCompliance(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// Only a nullable Boolean setter exists here for attachments, with no text overload;
			/// null becomes an empty Optional.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(600)]
			private static void setGenerateAttachments(global::java.lang.Boolean value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateAttachments(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// Formset ids are stored as one unparsed string.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(602)]
			private static void setGenerateFormsetIds(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateFormsetIds(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// Application print-list flag, text form, parsed through ContentBuilder.parseBoolean.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(604)]
			private static void setGenerateApplicationPrintList(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateApplicationPrintList(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(605)]
			private static void setGenerateApplicationPrintList(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateApplicationPrintList(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// Require-active flag, text form; the bool overload below writes the same field
			/// through assignGenerateRequireActive.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(607)]
			private static void setGenerateRequireActive(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateRequireActive(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(608)]
			private static void setGenerateRequireActive(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateRequireActive(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// Text and typed setters for the POR flag both write through assignGenerateRequirePOR.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(610)]
			private static void setGenerateRequirePOR(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateRequirePOR(root, com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(611)]
			private static void setGenerateRequirePOR(bool value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateRequirePOR(root, global::java.util.Optional.of(global::java.lang.Boolean.valueOf(value)));
			}
			
			/// <summary>
			/// The setter is named Special but writes the GenerateSpecial field, which
			/// copyAttributes reads back with getGenerateSpecial and SpecialCopier.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(613)]
			private static void setSpecial(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignGenerateSpecial(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The filter paths arrive as a single string and are stored whole; no splitting into
			/// separate paths happens here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(615)]
			private static void setFilterPaths(string value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignFilterPaths(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// Reads the current font-override container, calls add on it and writes add's return
			/// value back into the field, so the field holds whatever container add hands back. A
			/// null container from getFontOverrides would make the add call fail.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(646)]
			private static void addFontOverride(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignFontOverrides(root, root.getFontOverrides().@add(value));
			}
			
			/// <summary>
			/// The nested PlmlRoot print-list element is held in an Optional, and a null element is
			/// stored as empty.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(649)]
			private static void setPrintListML(global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignPrintListML(root, global::java.util.Optional.ofNullable(value));
			}
			
			/// <summary>
			/// The same read, add and write-back pattern as addFontOverride, but any XmlElement is
			/// accepted. Elements are appended in call order, so two addData calls with a and b
			/// leave a before b.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(652)]
			private static void addData(global::com.intuit.cg.fs.fps.ml.xml.XmlElement value, global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignData(root, root.getData().@add(value));
			}
			
			/// <summary>
			/// Discards every element added so far by replacing the field with a new container from
			/// Containers.list(). Later addData calls build on that new container.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(654)]
			private static void resetData(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignData(root, global::com.intuit.cg.fs.fps.util.Containers.list());
			}
			
			/// <summary>
			/// Replaces the override container with the result of immutable(), keeping every
			/// element added before this call. Later adds then operate on whatever immutable()
			/// returned, not on the earlier container.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(659)]
			private static void freezeFontOverrides(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignFontOverrides(root, root.getFontOverrides().immutable());
			}
			
			/// <summary>
			/// Freezes the data list in the same way, so the elements added by addData before this
			/// point are the ones kept.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(660)]
			private static void freezeData(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot root)
			{
				com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.assignData(root, root.getData().immutable());
			}
			
			/// <summary>
			/// Copies each optional scalar attribute that is present on source into this builder
			/// and returns the builder itself. Absent attributes are skipped, so the builder keeps
			/// whatever it already holds for them. The font-override list, the data list and the
			/// print-list element are not copied here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(    new byte[] {    161, 89, 118, 118, 118, 150, 118, 118, 118, 150, 118, 118, 150, 118, 118, 118, 118, 118,     118, 150, 118, 118, 118, 118, 118, 118, 118, 150, 118, 150 })]
			public virtual global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder copyAttributes(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot source)
			{
				// Each line follows one pattern: the getter returns an Optional, and ifPresent
				// invokes a copier built around this builder only when a value exists. For
				// example, if source has PrintSmartWorksheets present and PrintAnnotations empty,
				// only the first copier runs.
				source.getPrintSmartWorksheets().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.PrintSmartWorksheetsCopier(this));
				source.getPrintAnnotations().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.PrintAnnotationsCopier(this));
				source.getPrintItemizations().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.PrintItemizationsCopier(this));
				// MaskPII is copied before PrintAllPages here, the reverse of the setter order
				// above; each copier touches its own attribute.
				source.getMaskPII().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.MaskPIICopier(this));
				source.getPrintAllPages().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.PrintAllPagesCopier(this));
				source.getPrintDataOnly().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.PrintDataOnlyCopier(this));
				// Both offsets are read as Optional values, so an offset missing on source leaves
				// this builder's offset unchanged.
				source.getHorizontalOffset().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.HorizontalOffsetCopier(this));
				source.getVerticalOffset().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.VerticalOffsetCopier(this));
				// The password text is copied only when present; an empty Optional on source
				// leaves any password already on this builder in place.
				source.getEncryptionPassword().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.EncryptionPasswordCopier(this));
				// Both signature flags are nullable Booleans on the setter side, but ifPresent
				// already excludes the empty case here.
				source.getCollectSignatures().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.CollectSignaturesCopier(this));
				source.getSkipFillSignatures().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.SkipFillSignaturesCopier(this));
				// The watermark block covers all seven watermark strings set above, one copier
				// each.
				source.getPreviewWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.PreviewWatermarkCopier(this));
				source.getNonFinalWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.NonFinalWatermarkCopier(this));
				source.getNoFileWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.NoFileWatermarkCopier(this));
				source.getNoMailWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.NoMailWatermarkCopier(this));
				source.getEFileOnlyWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.EFileOnlyWatermarkCopier(this));
				source.getMaskPIIWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.MaskPIIWatermarkCopier(this));
				source.getCustomClientWatermark().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.CustomClientWatermarkCopier(this));
				// From here on the generate options are copied, starting with attachments, which
				// has only a Boolean setter.
				source.getGenerateAttachments().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateAttachmentsCopier(this));
				source.getGenerateApplicationPrintList().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateApplicationPrintListCopier(this));
				source.getGenerateRequireActive().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateRequireActiveCopier(this));
				source.getGenerateRequirePOR().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateRequirePORCopier(this));
				// The compliance value is copied as a PlmlCompliance, so no text conversion
				// through fromString happens on this path.
				source.getGenerateCompliance().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateComplianceCopier(this));
				source.getGenerateRequireFilterForms().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateRequireFilterFormsCopier(this));
				source.getGenerateFormsetIds().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.GenerateFormsetIdsCopier(this));
				// Special is read from getGenerateSpecial, the field that setSpecial writes.
				source.getGenerateSpecial().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.SpecialCopier(this));
				source.getFilterPaths().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.FilterPathsCopier(this));
				// The font colour is copied last. The order matters only if copiers share state,
				// which these lines do not show.
				source.getFontColor().ifPresent(new global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder.FontColorCopier(this));
				// Returning this lets further builder calls follow copyAttributes in one chain.
				return this;
			}
		}
	}
}
