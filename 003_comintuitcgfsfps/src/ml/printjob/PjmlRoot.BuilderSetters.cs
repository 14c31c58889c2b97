/*
 * Configures the builder for PjmlRoot print-job content. A registration method binds each optional
 * attribute name to a getter that reads it from a given PjmlRoot and to a setter that writes it
 * into this builder. It also binds the child elements PrintListML, FormML and the font-override
 * tag to a supplier of child builders and an adder that attaches the built child. The public
 * fluent setters wrap their argument in a small Assign object, pass it to the inherited with
 * method and cast the result back to PjmlRoot.Builder, so calls can be chained. Most settings have
 * a string overload and a typed overload taking bool, float or nullable Boolean.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using j = com.intuit.cg.fs.fps.ml;

namespace com.intuit.cg.fs.fps.ml.printjob {

	public sealed partial class PjmlRoot : j.common.DefaultContent, j.xml.XmlElement {
		/// <summary>* Builder for PjmlRoot. </summary>
		public partial class Builder : j.common.DefaultContent.DefaultBuilder {
			/// <summary>
			/// Registers every attribute name and child element tag this builder accepts, each
			/// paired with its accessors. The product argument is the PjmlRoot whose values the
			/// getters read, while every setter and adder is tied to this builder instance.
			/// </summary>
			[LineNumberTable(new byte[]{161, 47, 127, 9, 127, 9, 127, 9, 159, 9, 127, 9, 127, 9, 127, 19, 159, 19, 127, 9, 127, 9, 159, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 159, 9, 159, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 159, 9, 127, 9, 159, 9, 127, 1, 127, 1, 127, 3})]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual void registerSupportedElementsAndAttributes(PjmlRoot product) {
				// Fails fast with NullPointerException when no product is given, before any getter
				// object captures a null reference.
				java.util.Objects.requireNonNull(product);

				// Each call passes the attribute name, then a getter bound to the product, then a
				// setter bound to this builder.
				supportOptionalAttribute("printSmartWorksheets", new PrintSmartWorksheetsGetter(product), new PrintSmartWorksheetsSetter(this));
				supportOptionalAttribute("printAnnotations", new PrintAnnotationsGetter(product), new PrintAnnotationsSetter(this));
				supportOptionalAttribute("printItemizations", new PrintItemizationsGetter(product), new PrintItemizationsSetter(this));
				supportOptionalAttribute("maskPII", new MaskPIIGetter(product), new MaskPIISetter(this));
				supportOptionalAttribute("printAllPages", new PrintAllPagesGetter(product), new PrintAllPagesSetter(this));
				supportOptionalAttribute("printDataOnly", new PrintDataOnlyGetter(product), new PrintDataOnlySetter(this));
				// Only the two offset attributes are registered with an extra OffsetConverter
				// argument. Each of them gets its own converter instance.
				supportOptionalAttribute("horizontalOffset", new HorizontalOffsetGetter(product), new HorizontalOffsetSetter(this), new OffsetConverter());
				supportOptionalAttribute("verticalOffset", new VerticalOffsetGetter(product), new VerticalOffsetSetter(this), new OffsetConverter());
				supportOptionalAttribute("encryptionPassword", new EncryptionPasswordGetter(product), new EncryptionPasswordSetter(this));
				supportOptionalAttribute("collectSignatures", new CollectSignaturesGetter(product), new CollectSignaturesSetter(this));
				supportOptionalAttribute("skipFillSignatures", new SkipFillSignaturesGetter(product), new SkipFillSignaturesSetter(this));
				supportOptionalAttribute("previewWatermark", new PreviewWatermarkGetter(product), new PreviewWatermarkSetter(this));
				supportOptionalAttribute("nonFinalWatermark", new NonFinalWatermarkGetter(product), new NonFinalWatermarkSetter(this));
				supportOptionalAttribute("noFileWatermark", new NoFileWatermarkGetter(product), new NoFileWatermarkSetter(this));
				supportOptionalAttribute("noMailWatermark", new NoMailWatermarkGetter(product), new NoMailWatermarkSetter(this));
				supportOptionalAttribute("eFileOnlyWatermark", new EFileOnlyWatermarkGetter(product), new EFileOnlyWatermarkSetter(this));
				supportOptionalAttribute("maskPIIWatermark", new MaskPIIWatermarkGetter(product), new MaskPIIWatermarkSetter(this));
				supportOptionalAttribute("customClientWatermark", new CustomClientWatermarkGetter(product), new CustomClientWatermarkSetter(this));
				supportOptionalAttribute("fontColor", new FontColorGetter(product), new FontColorSetter(this));
				supportOptionalAttribute("generateAttachments", new GenerateAttachmentsGetter(product), new GenerateAttachmentsSetter(this));
				supportOptionalAttribute("generateApplicationPrintList", new GenerateApplicationPrintListGetter(product), new GenerateApplicationPrintListSetter(this));
				supportOptionalAttribute("generateRequireActive", new GenerateRequireActiveGetter(product), new GenerateRequireActiveSetter(this));
				supportOptionalAttribute("generateRequirePOR", new GenerateRequirePORGetter(product), new GenerateRequirePORSetter(this));
				supportOptionalAttribute("generateCompliance", new GenerateComplianceGetter(product), new GenerateComplianceSetter(this));
				supportOptionalAttribute("generateRequireFilterForms", new GenerateRequireFilterFormsGetter(product), new GenerateRequireFilterFormsSetter(this));
				supportOptionalAttribute("generateFormsetIds", new GenerateFormsetIdsGetter(product), new GenerateFormsetIdsSetter(this));
				supportOptionalAttribute("special", new SpecialGetter(product), new SpecialSetter(this));
				supportOptionalAttribute("filterPaths", new FilterPathsGetter(product), new FilterPathsSetter(this));
				// Child elements are registered with a supplier that creates a child builder and
				// an adder that attaches the finished child to this builder. PrintListML and
				// FormML use literal tag names, while the font override uses the
				// PjmlRoot.TAG_FONT_OVERRIDE constant, the same one newFontOverrideBuilder passes
				// on.
				supportElement("PrintListML", new PrintListBuilderSupplier(), new PrintListAdder(this));
				supportElement("FormML", new FormBuilderSupplier(), new FormAdder(this));
				supportElement(PjmlRoot.TAG_FONT_OVERRIDE, new FontOverrideBuilderSupplier(), new FontOverrideAdder(this));
			}

			/// <summary>
			/// The raw text is wrapped in AssignPrintSmartWorksheets and passed to with. The
			/// returned object is cast to PjmlRoot.Builder, so if with returned any other type the
			/// cast would throw InvalidCastException. The string setters below follow the same
			/// pattern, each with its own Assign type.
			/// </summary>
			[LineNumberTable(546)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printSmartWorksheets(string value) {
				return (PjmlRoot.Builder)@with(new AssignPrintSmartWorksheets(value));
			}

			[LineNumberTable(549)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printAnnotations(string value) {
				return (PjmlRoot.Builder)@with(new AssignPrintAnnotations(value));
			}

			[LineNumberTable(552)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printItemizations(string value) {
				return (PjmlRoot.Builder)@with(new AssignPrintItemizations(value));
			}

			[LineNumberTable(561)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder maskPII(string value) {
				return (PjmlRoot.Builder)@with(new AssignMaskPII(value));
			}

			[LineNumberTable(555)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printAllPages(string value) {
				return (PjmlRoot.Builder)@with(new AssignPrintAllPages(value));
			}

			[LineNumberTable(558)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printDataOnly(string value) {
				return (PjmlRoot.Builder)@with(new AssignPrintDataOnly(value));
			}

			/// <summary>
			/// An offset given as text is handed to AssignHorizontalOffset without being parsed in
			/// this method. The float overload further down takes an already numeric value.
			/// </summary>
			[LineNumberTable(564)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder horizontalOffset(string value) {
				return (PjmlRoot.Builder)@with(new AssignHorizontalOffset(value));
			}

			[LineNumberTable(567)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder verticalOffset(string value) {
				return (PjmlRoot.Builder)@with(new AssignVerticalOffset(value));
			}

			/// <summary>
			/// The string is passed on unchanged, and this builder has no typed overload for this
			/// setting.
			/// </summary>
			[LineNumberTable(570)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder encryptionPassword(string value) {
				return (PjmlRoot.Builder)@with(new AssignEncryptionPassword(value));
			}

			[LineNumberTable(572)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder collectSignatures(string value) {
				return (PjmlRoot.Builder)@with(new AssignCollectSignatures(value));
			}

			[LineNumberTable(575)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder skipFillSignatures(string value) {
				return (PjmlRoot.Builder)@with(new AssignSkipFillSignatures(value));
			}

			[LineNumberTable(578)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder previewWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignPreviewWatermark(value));
			}

			[LineNumberTable(579)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder nonFinalWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignNonFinalWatermark(value));
			}

			[LineNumberTable(580)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder noFileWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignNoFileWatermark(value));
			}

			[LineNumberTable(581)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder noMailWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignNoMailWatermark(value));
			}

			[LineNumberTable(582)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder eFileOnlyWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignEFileOnlyWatermark(value));
			}

			[LineNumberTable(583)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder maskPIIWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignMaskPIIWatermark(value));
			}

			[LineNumberTable(584)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder customClientWatermark(string value) {
				return (PjmlRoot.Builder)@with(new AssignCustomClientWatermark(value));
			}

			[LineNumberTable(586)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder fontColor(string value) {
				return (PjmlRoot.Builder)@with(new AssignFontColor(value));
			}

			/// <summary>
			/// Unlike the other string setters, this one parses its argument before assigning it.
			/// </summary>
			[LineNumberTable(new byte[]{161, 225, 112, 102, 107})]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateAttachments(string value) {
				// Optional.ofNullable turns a null argument into an empty Optional, and
				// orElse(null) turns empty back into null. So null input yields a null Boolean
				// rather than false. A non-null string goes through ParseBoolean, and if that
				// mapping returns null the result is null as well.
				java.lang.Boolean b = (java.lang.Boolean)java.util.Optional.ofNullable(value).map(new ParseBoolean()).orElse(null);
				
				// This call resolves to an overload other than the string one, because
				// java.lang.Boolean does not convert to string. That is why the method does not
				// recurse into itself.
				return generateAttachments(b);
			}

			[LineNumberTable(610)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateApplicationPrintList(string value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateApplicationPrintList(value));
			}

			[LineNumberTable(604)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateRequireActive(string value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateRequireActive(value));
			}

			[LineNumberTable(607)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateRequirePOR(string value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateRequirePOR(value));
			}

			[LineNumberTable(590)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateCompliance(string value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateCompliance(value));
			}

			[LineNumberTable(602)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateRequireFilterForms(string value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateRequireFilterForms(value));
			}

			/// <summary>
			/// The whole argument is handed over as one string, and no splitting into separate ids
			/// happens in this method.
			/// </summary>
			[LineNumberTable(613)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateFormsetIds(string commSeparatedListFormsetIds) {
				return (PjmlRoot.Builder)@with(new AssignGenerateFormsetIds(commSeparatedListFormsetIds));
			}

			/// <summary>
			/// special is the only virtual setter here, so a subclass of Builder can override it.
			/// Like generateFormsetIds and filterPaths, it passes its entire string on without
			/// splitting it.
			/// </summary>
			[LineNumberTable(588)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual PjmlRoot.Builder special(string spaceSeparateTags) {
				return (PjmlRoot.Builder)@with(new AssignSpecial(spaceSeparateTags));
			}

			[LineNumberTable(615)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder filterPaths(string semicolonSeparateFilterPaths) {
				return (PjmlRoot.Builder)@with(new AssignFilterPaths(semicolonSeparateFilterPaths));
			}

			/// <summary>
			/// Adder helper for a PrintListML child: it finishes the child builder with build and
			/// casts the result to PlmlRoot before passing it to the public printListML overload.
			/// Casting through object moves the type check to run time, where any other built type
			/// throws InvalidCastException.
			/// </summary>
			[LineNumberTable(650)]
			[Modifiers(Modifiers.Private | Modifiers.Final)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void printListML(j.common.ContentHandler b) {
				this.printListML((j.printlist.PlmlRoot) (object) b.build());
			}

			/// <summary>
			/// Supplies a new child builder for a font override, created through FmtSwitch.Case
			/// under the same TAG_FONT_OVERRIDE tag used in registration.
			/// </summary>
			[LineNumberTable(454)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static j.common.ContentHandler newFontOverrideBuilder() {
				return j.formatter.FmtSwitch.Case.builder(PjmlRoot.TAG_FONT_OVERRIDE);
			}

			/// <summary>
			/// Follows the same pattern as printListML: it builds the child, casts it to
			/// FmtSwitch.Case through object, then hands it to the public fontOverride overload.
			/// </summary>
			[LineNumberTable(647)]
			[Modifiers(Modifiers.Private | Modifiers.Final)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void fontOverride(j.common.ContentHandler b) {
				this.fontOverride((j.formatter.FmtSwitch.Case) (object) b.build());
			}

			/// <summary>
			/// The typed overloads start here. Each one wraps its value directly in its own
			/// Assign...Value class instead of converting it to text first. Like the string
			/// setters, each returns the builder through with so calls can be chained.
			/// </summary>
			[LineNumberTable(547)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printSmartWorksheets(bool value) {
				return (PjmlRoot.Builder)@with(new AssignPrintSmartWorksheetsValue(value));
			}

			[LineNumberTable(550)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printAnnotations(bool value) {
				return (PjmlRoot.Builder)@with(new AssignPrintAnnotationsValue(value));
			}

			[LineNumberTable(553)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printItemizations(bool value) {
				return (PjmlRoot.Builder)@with(new AssignPrintItemizationsValue(value));
			}

			[LineNumberTable(562)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder maskPII(bool value) {
				return (PjmlRoot.Builder)@with(new AssignMaskPIIValue(value));
			}

			[LineNumberTable(556)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printAllPages(bool value) {
				return (PjmlRoot.Builder)@with(new AssignPrintAllPagesValue(value));
			}

			[LineNumberTable(559)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder printDataOnly(bool value) {
				return (PjmlRoot.Builder)@with(new AssignPrintDataOnlyValue(value));
			}

			/// <summary>
			/// Float overloads exist only for the offsets, the same two attributes that are
			/// registered with OffsetConverter.
			/// </summary>
			[LineNumberTable(565)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder horizontalOffset(float value) {
				return (PjmlRoot.Builder)@with(new AssignHorizontalOffsetValue(value));
			}

			[LineNumberTable(568)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder verticalOffset(float value) {
				return (PjmlRoot.Builder)@with(new AssignVerticalOffsetValue(value));
			}

			/// <summary>
			/// collectSignatures and skipFillSignatures take a nullable java.lang.Boolean rather
			/// than bool, so a caller can pass null here. The bool overloads cannot carry an unset
			/// value.
			/// </summary>
			[LineNumberTable(573)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder collectSignatures(java.lang.Boolean value) {
				return (PjmlRoot.Builder)@with(new AssignCollectSignaturesValue(value));
			}

			[LineNumberTable(576)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder skipFillSignatures(java.lang.Boolean value) {
				return (PjmlRoot.Builder)@with(new AssignSkipFillSignaturesValue(value));
			}

			/// <summary>
			/// Bool overload for generateApplicationPrintList. Its string overload above passes the
			/// raw text to a different Assign class without parsing it.
			/// </summary>
			[LineNumberTable(611)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateApplicationPrintList(bool value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateApplicationPrintListValue(value));
			}

			/// <summary>
			/// This is the last typed overload. As with the others, the value goes into its own
			/// assignment object and the builder is returned for chaining.
			/// </summary>
			[LineNumberTable(605)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PjmlRoot.Builder generateRequireActive(bool value) {
				return (PjmlRoot.Builder)@with(new AssignGenerateRequireActiveValue(value));
			}
		}
	}
}
