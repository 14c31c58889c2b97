using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// XML example:
	/// &lt;barcode name="Barcode39" codeColumns="5"/&gt;
	/// </summary>
	public sealed class RptBarcode : RptCellBase
	{
		/// <summary>
		/// Create builder from fields of this.
		/// </summary>
		///
		/// <param name="barcodeToCopy"> the value to copy from </param>
		///
		/// <param name="copyType"> indicates what kind of copy </param>
		///
		/// <returns> builder with fields of this </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(47)]
		public static Builder builder(RptBarcode barcodeToCopy, RptCopyType copyType)
		{
			// The new RptBarcode starts with every optional setting empty. The copy constructor
			// then fills in only the settings that barcodeToCopy actually has.
			return new Builder(new RptBarcode(), barcodeToCopy, copyType);
		}

		/// <summary>
		/// This is the same literal the private constructor passes to the base class. Change both
		/// together, or the markup tag and the element name will disagree.
		/// </summary>
		public const string TAG = "barcode";

		/// <summary>
		/// The name values are matched case-sensitively by is1D and is2D. A name outside these five
		/// constants is neither 1D nor 2D.
		/// </summary>
		public const string BARCODE_25 = "Barcode25";

		public const string BARCODE_39 = "Barcode39";

		public const string BARCODE_417 = "Barcode417";

		public const string BARCODE_DM = "BarcodeDM";

		public const string BARCODE_QR = "BarcodeQR";

		/// <summary>
		/// The scale style values are stored as given. Nothing in this class checks a scale style
		/// against these three constants.
		/// </summary>
		public const string SCALE_TO_FIT = "scaleToFit";

		public const string SCALE_WIDTH_ASPECT_HEIGHT = "scaleWidthAspectHeight";

		public const string SCALE_WIDTH_STRETCH_HEIGHT = "scaleWidthStretchHeight";

		/// <summary>
		/// This can stay null. Nothing here sets a default name, and the copy constructor copies a
		/// null name as well.
		/// </summary>
		private string name;

		/// <summary>
		/// Every Optional field is set to empty in the constructor and is only reassigned through
		/// the assign helpers. Getters therefore return empty for "not set" instead of null, as
		/// long as the value passed to those helpers is not null.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional codeColumns;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional minimumErrorLevel;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional maximumErrorLevel;

		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private Optional scaleStyle;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional splitCount;

		/// <summary>
		/// macroFieldId is the only optional setting held as text. Its builder has no parsing
		/// overload, and markup input goes straight through as a string.
		/// </summary>
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private Optional macroFieldId;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional macroSegmentId;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional macroSegmentCount;

		/// <summary>
		/// Returns the identification for this barcode.
		/// </summary>
		///
		/// <returns> name </returns>
		public string getName()
		{
			return name;
		}

		/// <summary>
		/// Returns the number of additional packed columns of codeword / constraint / etc used for some specific bar code.
		/// <para>
		/// For PDF417, it is the number of additional packed columns of codewords. Valid
		/// value is between 0 and 30. For other 2D barcodes, it is the number of additional packed columns of constraints,
		/// which construct the finder pattern.
		/// </para>
		/// </summary>
		///
		/// <returns> codeColumns </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getCodeColumns()
		{
			return codeColumns;
		}

		/// <summary>
		/// Returns the minimum error correction level for some specific barcode.
		/// <para>
		/// For PDF417, there are eight levels (0-8) of error correction. The higher the level of error
		/// correction, the more error-resilient the barcode can be. Low levels of error correction allow for information to
		/// be recovered, even when up to 2 codewords per error-correcting code word is damaged. Higher levels allow a
		/// higher percentage of the PDF417 to become damaged while still enabling all information to be recovered.
		/// Each level of error correction doubles the amount of codewords used for error correction. The most recommended
		/// use is to choose level such that the number of codewords the level uses is about 50% of the total codewords.
		/// </para>
		/// </summary>
		///
		/// <returns> minimumErrorLevel </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getMinimumErrorLevel()
		{
			return minimumErrorLevel;
		}

		/// <summary>
		/// Returns the maximum error correction level for some specific barcode.
		/// <para>
		/// For PDF417, there are eight levels (0-8) of error correction. The higher the level of error
		/// correction, the more error-resilient the barcode can be. Low levels of error correction allow for information to
		/// be recovered, even when up to 2 codewords per error-correcting code word is damaged. Higher levels allow a
		/// higher percentage of the PDF417 to become damaged while still enabling all information to be recovered.
		/// Each level of error correction doubles the amount of codewords used for error correction. The most recommended
		/// use is to choose level such that the number of codewords the level uses is about 50% of the total codewords.
		/// </para>
		/// </summary>
		///
		/// <returns> maximumErrorLevel </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getMaximumErrorLevel()
		{
			return maximumErrorLevel;
		}

		/// <summary>
		/// Scale style. Can be here: scaleToFit, scaleWidthAspectHeight or scaleWidthStretchHeight
		/// </summary>
		///
		/// <returns> scale style </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public Optional getScaleStyle()
		{
			return scaleStyle;
		}

		/// <summary>
		/// Create builder with the default values of this class.
		/// </summary>
		///
		/// <returns> builder with the default values </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public static Builder builder()
		{
			// The product starts with a null name and every optional setting empty. Each builder
			// call adds to that.
			return new Builder(new RptBarcode());
		}

		/// <summary>
		/// Split count. The number of parts to which to break the barcode, for any continuation profile, if used
		/// </summary>
		///
		/// <returns> split count </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getSplitCount()
		{
			return splitCount;
		}

		/// <summary>
		/// Macro Field Id. The unique field id
		/// </summary>
		///
		/// <returns> macro Field Id </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public Optional getMacroFieldId()
		{
			return macroFieldId;
		}

		/// <summary>
		/// Macro Segment Id. Starts with zero. Optional if macroFieldId = null.
		/// </summary>
		///
		/// <returns> macro Segment Id </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getMacroSegmentId()
		{
			return macroSegmentId;
		}

		/// <summary>
		/// Macro Segment Count. Total number of segments for this specific field.
		/// </summary>
		///
		/// <returns> macro Segment Count </returns>
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public Optional getMacroSegmentCount()
		{
			return macroSegmentCount;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 2, 237, 41, 107, 107, 107, 139, 107, 107, 107, 235, 80 })]
		private RptBarcode()
			: base("barcode")
		{
			// Start each optional setting as empty, so a barcode built without these attributes
			// still reports "not set" through its getters.
			codeColumns = Optional.empty();
			minimumErrorLevel = Optional.empty();
			maximumErrorLevel = Optional.empty();
			scaleStyle = Optional.empty();
			splitCount = Optional.empty();
			macroFieldId = Optional.empty();
			macroSegmentId = Optional.empty();
			macroSegmentCount = Optional.empty();
		}

		/// <summary>
		/// Checks if barcode is 1D.
		/// </summary>
		///
		/// <returns> true if 1D, false if not </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(149)]
		public bool is1D()
		{
			// Calling Equals on the constant keeps this free of a null dereference. A barcode with
			// no name is simply not 1D.
			return BARCODE_25.Equals(name) || BARCODE_39.Equals(name);
		}

		/// <summary>
		/// Checks if barcode is 2D.
		/// </summary>
		///
		/// <returns> true if 2D, false if not </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(154)]
		public bool is2D()
		{
			// Together with is1D, this sorts the five known names. A null or unknown name makes
			// both methods return false.
			return BARCODE_417.Equals(name) || BARCODE_QR.Equals(name) || BARCODE_DM.Equals(name);
		}

		/// <summary>
		/// Builder
		/// </summary>
		/// <remarks>
		/// Builder
		/// </remarks>
		[Signature("Lcom/intuit/cg/fs/fps/ml/report/RptCellBase$CellBaseBuilder<Lcom/intuit/cg/fs/fps/ml/report/RptBarcode;Lcom/intuit/cg/fs/fps/ml/report/RptBarcode$Builder;>;")]
		public class Builder : RptCellBase.CellBaseBuilder
		{
			/// <summary>
			/// Sets the identification for this barcode.
			/// </summary>
			///
			/// <param name="value"> name </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(196)]
			public virtual Builder name(string value)
			{
				// The setter does not write the field here. It wraps the value in a Consumer and
				// hands it to the base builder's with, which later receives the product as the
				// target.
				return (Builder)with(new NameSetter(value));
			}

			/// <summary>
			/// Sets the number of additional packed columns of codeword / constraint / etc used for some specific bar code
			/// <para>
			/// For PDF417, it is the number of additional packed columns of codewords. Valid
			/// value is between 0 and 30. For other 2D barcodes, it is the number of additional packed columns of constraints
			/// , which construct the finder pattern.
			/// </para>
			/// </summary>
			///
			/// <param name="value"> codeColumns </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(217)]
			public virtual Builder codeColumns(Integer value)
			{
				// A null Integer is allowed. applyCodeColumns wraps it with Optional.ofNullable,
				// so null clears the setting to empty and does not store null.
				return (Builder)with(new CodeColumnsSetter(value));
			}

			/// <summary>
			/// Sets the minimum error correction level for some specific barcode
			/// <para>
			/// For PDF417, there are eight levels (0-8) of error correction. The higher the level of error
			/// correction, the more error-resilient the barcode can be. Low levels of error correction allow for information to
			/// be recovered, even when up to 2 codewords per error-correcting code word is damaged. Higher levels allow a
			/// higher percentage of the PDF417 to become damaged while still enabling all information to be recovered.
			/// Each level of error correction doubles the amount of codewords used for error correction. The most recommended
			/// use is to choose level such that the number of codewords the level uses is about 50% of the total codewords.
			/// </para>
			/// </summary>
			///
			/// <param name="value"> minimumErrorLevel </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(231)]
			public virtual Builder minimumErrorLevel(Integer value)
			{
				// A null value clears the minimum level to empty. No range check against the 0-8
				// levels or against maximumErrorLevel is made here.
				return (Builder)with(new MinimumErrorLevelSetter(value));
			}

			/// <summary>
			/// Sets the maximum error correction level for some specific barcode barcode
			/// <para>
			/// For PDF417, there are eight levels (0-8) of error correction. The higher the level of error
			/// correction, the more error-resilient the barcode can be. Low levels of error correction allow for information to
			/// be recovered, even when up to 2 codewords per error-correcting code word is damaged. Higher levels allow a
			/// higher percentage of the PDF417 to become damaged while still enabling all information to be recovered.
			/// Each level of error correction doubles the amount of codewords used for error correction. The most recommended
			/// use is to choose level such that the number of codewords the level uses is about 50% of the total codewords.
			/// </para>
			/// </summary>
			///
			/// <param name="value"> maximumErrorLevel </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(245)]
			public virtual Builder maximumErrorLevel(Integer value)
			{
				// A null value clears the maximum level to empty. Nothing here makes the maximum
				// at least the minimum.
				return (Builder)with(new MaximumErrorLevelSetter(value));
			}

			/// <summary>
			/// Sets the scale style. Can be here: scaleToFit, scaleWidthAspectHeight or scaleWidthStretchHeight
			/// </summary>
			///
			/// <param name="value"> scale style </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(254)]
			public virtual Builder scaleStyle(string value)
			{
				// A null style clears the setting to empty. A style outside the three constants is
				// stored unchanged.
				return (Builder)with(new ScaleStyleSetter(value));
			}

			/// <summary>
			/// Sets the split count. The number of parts to which to break the barcode, for any continuation profile, if used
			/// </summary>
			///
			/// <param name="value"> split count </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(259)]
			public virtual Builder splitCount(Integer value)
			{
				// A null count clears the setting to empty. Zero or negative counts pass through
				// unchecked.
				return (Builder)with(new SplitCountSetter(value));
			}

			/// <summary>
			/// Sets the Macro Field Id. The unique field id
			/// </summary>
			///
			/// <param name="value"> macro Field Id </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(268)]
			public virtual Builder macroFieldId(string value)
			{
				// A null id clears the setting to empty. This class does not tie the segment id or
				// count to this field.
				return (Builder)with(new MacroFieldIdSetter(value));
			}

			/// <summary>
			/// Sets the Macro Segment Id. Starts with zero. Optional if macroFieldId = null.
			/// </summary>
			///
			/// <param name="value"> macro Segment Id </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(273)]
			public virtual Builder macroSegmentId(Integer value)
			{
				// A null id clears the setting to empty. The "starts with zero" rule is not
				// enforced here.
				return (Builder)with(new MacroSegmentIdSetter(value));
			}

			/// <summary>
			/// Sets the Macro Segment Count. Total number of segments for this specific field.
			/// </summary>
			///
			/// <param name="value"> macro Segment Count </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(282)]
			public virtual Builder macroSegmentCount(Integer value)
			{
				// A null count clears the setting to empty. Nothing checks it against
				// macroSegmentId.
				return (Builder)with(new MacroSegmentCountSetter(value));
			}

			/// <summary>
			/// Sets the number of additional packed columns of codeword / constraint / etc used for some specific bar code
			/// <para>
			/// For PDF417, it is the number of additional packed columns of codewords. Valid
			/// value is between 0 and 30. For other 2D barcodes, it is the number of additional packed columns of constraints
			/// , which construct the finder pattern.
			/// </para>
			/// </summary>
			///
			/// <param name="value"> codeColumns </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(221)]
			public virtual Builder codeColumns(string value)
			{
				// The text form is parsed with ContentBuilder.parseInteger. Its Optional result is
				// stored as returned, with no ofNullable wrapping, so whatever that parser yields
				// for blank or bad text becomes the stored value.
				return (Builder)with(new CodeColumnsTextSetter(value));
			}

			/// <summary>
			/// Sets the minimum error correction level for some specific barcode
			/// <para>
			/// For PDF417, there are eight levels (0-8) of error correction. The higher the level of error
			/// correction, the more error-resilient the barcode can be. Low levels of error correction allow for information to
			/// be recovered, even when up to 2 codewords per error-correcting code word is damaged. Higher levels allow a
			/// higher percentage of the PDF417 to become damaged while still enabling all information to be recovered.
			/// Each level of error correction doubles the amount of codewords used for error correction. The most recommended
			/// use is to choose level such that the number of codewords the level uses is about 50% of the total codewords.
			/// </para>
			/// </summary>
			///
			/// <param name="value"> minimumErrorLevel </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(235)]
			public virtual Builder minimumErrorLevel(string value)
			{
				// The text form stores the parseInteger result directly, the same way as
				// codeColumns(string).
				return (Builder)with(new MinimumErrorLevelTextSetter(value));
			}

			/// <summary>
			/// Sets the maximum error correction level for some specific barcode barcode
			/// <para>
			/// For PDF417, there are eight levels (0-8) of error correction. The higher the level of error
			/// correction, the more error-resilient the barcode can be. Low levels of error correction allow for information to
			/// be recovered, even when up to 2 codewords per error-correcting code word is damaged. Higher levels allow a
			/// higher percentage of the PDF417 to become damaged while still enabling all information to be recovered.
			/// Each level of error correction doubles the amount of codewords used for error correction. The most recommended
			/// use is to choose level such that the number of codewords the level uses is about 50% of the total codewords.
			/// </para>
			/// </summary>
			///
			/// <param name="value"> maximumErrorLevel </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(249)]
			public virtual Builder maximumErrorLevel(string value)
			{
				// The text form stores the parseInteger result directly, the same way as
				// codeColumns(string).
				return (Builder)with(new MaximumErrorLevelTextSetter(value));
			}

			/// <summary>
			/// Sets the split count. The number of parts to which to break the barcode, for any continuation profile, if used
			/// </summary>
			///
			/// <param name="value"> split count </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(263)]
			public virtual Builder splitCount(string value)
			{
				// The text form stores the parseInteger result directly, the same way as
				// codeColumns(string).
				return (Builder)with(new SplitCountTextSetter(value));
			}

			/// <summary>
			/// Sets the Macro Segment Id. Starts with zero. Optional if macroFieldId = null.
			/// </summary>
			///
			/// <param name="value"> macro Segment Id </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(277)]
			public virtual Builder macroSegmentId(string value)
			{
				// The text form stores the parseInteger result directly, the same way as
				// codeColumns(string).
				return (Builder)with(new MacroSegmentIdTextSetter(value));
			}

			/// <summary>
			/// Sets the Macro Segment Count. Total number of segments for this specific field.
			/// </summary>
			///
			/// <param name="value"> macro Segment Count </param>
			///
			/// <returns> itself (Builder) </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(286)]
			public virtual Builder macroSegmentCount(string value)
			{
				// The text form stores the parseInteger result directly, the same way as
				// codeColumns(string).
				return (Builder)with(new MacroSegmentCountTextSetter(value));
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(157)]
			public override void registerSupportedElementsAndAttributes(RptCellBase rcb)
			{
				// These bridge overloads all forward to the RptBarcode overload. The cast throws
				// InvalidCastException if the argument is not an RptBarcode.
				registerSupportedElementsAndAttributes((RptBarcode)rcb);
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(157)]
			public override void registerSupportedElementsAndAttributes(RptContainerBase rcb)
			{
				registerSupportedElementsAndAttributes((RptBarcode)rcb);
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(157)]
			public override void registerSupportedElementsAndAttributes(RptShapeBase rsb)
			{
				registerSupportedElementsAndAttributes((RptBarcode)rsb);
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(157)]
			public override void registerSupportedElementsAndAttributes(RptBase rb)
			{
				registerSupportedElementsAndAttributes((RptBarcode)rb);
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(157)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// DefaultContent is not related to RptBarcode by type, so the cast goes through
				// object first. It still fails at run time for anything that is not an RptBarcode.
				registerSupportedElementsAndAttributes((RptBarcode)(object)dc);
			}

			/// <summary>
			/// Register the parent and attributes that are supported by this product.
			/// </summary>
			///
			/// <param name="product"> that will be supported with parent and attributes </param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160, 67, 135, 127, 9, 127, 9, 127,
				9, 127, 9, 127, 9, 127, 9, 127,
				9, 127, 9, 127, 11
			})]
			public virtual void registerSupportedElementsAndAttributes(RptBarcode product)
			{
				// The base attributes are registered first, before the barcode-specific ones
				// below.
				base.registerSupportedElementsAndAttributes((RptCellBase)product);
				// The name attribute is registered with supportAttribute. Every other attribute
				// below uses supportOptionalAttribute.
				string attributeName = "name";
				RptBarcode rptBarcode = product;
				// Each requireNonNull throws NullPointerException for a null product before its
				// supplier captures it. By then, the base registration above has already run with
				// that product.
				Objects.requireNonNull(rptBarcode);
				// The supplier reads the product's value at the moment it is asked. The consumer
				// writes incoming markup text through the builder's string setter.
				supportAttribute(attributeName, new NameSupplier(rptBarcode), new NameAttributeConsumer(this));
				string attributeName2 = "codeColumns";
				RptBarcode rptBarcode2 = product;
				Objects.requireNonNull(rptBarcode2);
				// The integer attributes use the text consumers, so markup values go through
				// parseInteger.
				supportOptionalAttribute(attributeName2, new CodeColumnsSupplier(rptBarcode2), new CodeColumnsAttributeConsumer(this));
				// The markup attribute is spelled minErrorLevel, not minimumErrorLevel. Renaming
				// it breaks existing report markup.
				string attributeName3 = "minErrorLevel";
				RptBarcode rptBarcode3 = product;
				Objects.requireNonNull(rptBarcode3);
				supportOptionalAttribute(attributeName3, new MinimumErrorLevelSupplier(rptBarcode3), new MinimumErrorLevelAttributeConsumer(this));
				// The markup attribute is spelled maxErrorLevel, not maximumErrorLevel.
				string attributeName4 = "maxErrorLevel";
				RptBarcode rptBarcode4 = product;
				Objects.requireNonNull(rptBarcode4);
				supportOptionalAttribute(attributeName4, new MaximumErrorLevelSupplier(rptBarcode4), new MaximumErrorLevelAttributeConsumer(this));
				string attributeName5 = "scaleStyle";
				RptBarcode rptBarcode5 = product;
				Objects.requireNonNull(rptBarcode5);
				// String-valued attributes reuse the Copier consumers, because their builder
				// setter already takes a string.
				supportOptionalAttribute(attributeName5, new ScaleStyleSupplier(rptBarcode5), new ScaleStyleCopier(this));
				string attributeName6 = "splitCount";
				RptBarcode rptBarcode6 = product;
				Objects.requireNonNull(rptBarcode6);
				supportOptionalAttribute(attributeName6, new SplitCountSupplier(rptBarcode6), new SplitCountAttributeConsumer(this));
				string attributeName7 = "macroFieldId";
				RptBarcode rptBarcode7 = product;
				Objects.requireNonNull(rptBarcode7);
				// macroFieldId uses its Copier for the same reason as scaleStyle: the value is
				// already text.
				supportOptionalAttribute(attributeName7, new MacroFieldIdSupplier(rptBarcode7), new MacroFieldIdCopier(this));
				string attributeName8 = "macroSegmentId";
				RptBarcode rptBarcode8 = product;
				Objects.requireNonNull(rptBarcode8);
				supportOptionalAttribute(attributeName8, new MacroSegmentIdSupplier(rptBarcode8), new MacroSegmentIdAttributeConsumer(this));
				string attributeName9 = "macroSegmentCount";
				RptBarcode rptBarcode9 = product;
				Objects.requireNonNull(rptBarcode9);
				supportOptionalAttribute(attributeName9, new MacroSegmentCountSupplier(rptBarcode9), new MacroSegmentCountAttributeConsumer(this));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(196)]
			private static void applyName(string b, RptBarcode c)
			{
				RptBarcode.assignName(c, b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(217)]
			private static void applyCodeColumns(Integer b, RptBarcode c)
			{
				// ofNullable turns a null Integer into an empty Optional, so the field is never
				// set to null through this path.
				RptBarcode.assignCodeColumns(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(221)]
			private static void parseCodeColumns(string b, RptBarcode c)
			{
				// The parser's Optional is assigned as is. If it returned null, the field would
				// hold null and the getter would return it.
				RptBarcode.assignCodeColumns(c, ContentBuilder.parseInteger(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(231)]
			private static void applyMinimumErrorLevel(Integer b, RptBarcode c)
			{
				RptBarcode.assignMinimumErrorLevel(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(235)]
			private static void parseMinimumErrorLevel(string b, RptBarcode c)
			{
				RptBarcode.assignMinimumErrorLevel(c, ContentBuilder.parseInteger(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(245)]
			private static void applyMaximumErrorLevel(Integer b, RptBarcode c)
			{
				RptBarcode.assignMaximumErrorLevel(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(249)]
			private static void parseMaximumErrorLevel(string b, RptBarcode c)
			{
				RptBarcode.assignMaximumErrorLevel(c, ContentBuilder.parseInteger(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(254)]
			private static void applyScaleStyle(string b, RptBarcode c)
			{
				RptBarcode.assignScaleStyle(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(259)]
			private static void applySplitCount(Integer b, RptBarcode c)
			{
				RptBarcode.assignSplitCount(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(263)]
			private static void parseSplitCount(string b, RptBarcode c)
			{
				RptBarcode.assignSplitCount(c, ContentBuilder.parseInteger(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(268)]
			private static void applyMacroFieldId(string b, RptBarcode c)
			{
				RptBarcode.assignMacroFieldId(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(273)]
			private static void applyMacroSegmentId(Integer b, RptBarcode c)
			{
				RptBarcode.assignMacroSegmentId(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(277)]
			private static void parseMacroSegmentId(string b, RptBarcode c)
			{
				RptBarcode.assignMacroSegmentId(c, ContentBuilder.parseInteger(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(282)]
			private static void applyMacroSegmentCount(Integer b, RptBarcode c)
			{
				RptBarcode.assignMacroSegmentCount(c, Optional.ofNullable(b));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
			[LineNumberTable(286)]
			private static void parseMacroSegmentCount(string b, RptBarcode c)
			{
				RptBarcode.assignMacroSegmentCount(c, ContentBuilder.parseInteger(b));
			}

			/// <summary>
			/// Constructor used for the builder pattern
			/// </summary>
			///
			/// <param name="product"> product from the other builder methods </param>
			[LineNumberTable(new byte[] { 111, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(RptBarcode product)
				: base(product)
			{
			}

			[LineNumberTable(new byte[]
			{
				116, 107, 109, 118, 118, 118, 118, 118,
				118, 118, 120
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal Builder(RptBarcode product, RptBarcode other, RptCopyType copyType)
				: base(product, other, copyType)
			{
				// The name is copied even when it is null. That matches the unset state of a fresh
				// product.
				name(RptBarcode.accessName(other));
				// Optional settings are copied only when present. Settings that are empty in the
				// source stay at the product's own empty defaults, so no clearing Consumer is
				// queued.
				RptBarcode.accessCodeColumns(other).ifPresent(new CodeColumnsCopier(this));
				RptBarcode.accessMinimumErrorLevel(other).ifPresent(new MinimumErrorLevelCopier(this));
				RptBarcode.accessMaximumErrorLevel(other).ifPresent(new MaximumErrorLevelCopier(this));
				RptBarcode.accessScaleStyle(other).ifPresent(new ScaleStyleCopier(this));
				RptBarcode.accessSplitCount(other).ifPresent(new SplitCountCopier(this));
				RptBarcode.accessMacroFieldId(other).ifPresent(new MacroFieldIdCopier(this));
				RptBarcode.accessMacroSegmentId(other).ifPresent(new MacroSegmentIdCopier(this));
				RptBarcode.accessMacroSegmentCount(other).ifPresent(new MacroSegmentCountCopier(this));
			}

			[SpecialName]
			internal sealed class CodeColumnsCopier : Consumer
			{
				private readonly Builder builder;

				/// <summary>
				/// The cast assumes the Optional holds an Integer. Any other content throws
				/// InvalidCastException.
				/// </summary>
				public void accept(object value)
				{
					builder.codeColumns((Integer)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal CodeColumnsCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MinimumErrorLevelCopier : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.minimumErrorLevel((Integer)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MinimumErrorLevelCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MaximumErrorLevelCopier : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.maximumErrorLevel((Integer)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MaximumErrorLevelCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class ScaleStyleCopier : Consumer
			{
				private readonly Builder builder;

				/// <summary>
				/// The cast assumes the Optional holds a string. The same Consumer also serves as
				/// the markup consumer for scaleStyle.
				/// </summary>
				public void accept(object value)
				{
					builder.scaleStyle((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal ScaleStyleCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class SplitCountCopier : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.splitCount((Integer)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal SplitCountCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MacroFieldIdCopier : Consumer
			{
				private readonly Builder builder;

				/// <summary>
				/// The same Consumer also serves as the markup consumer for macroFieldId. That
				/// works because both inputs are strings.
				/// </summary>
				public void accept(object value)
				{
					builder.macroFieldId((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroFieldIdCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentIdCopier : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.macroSegmentId((Integer)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentIdCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentCountCopier : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.macroSegmentCount((Integer)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentCountCopier(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class NameSupplier : Supplier
			{
				private readonly RptBarcode product;

				/// <summary>
				/// The value is read when get is called, not when the supplier is created, so it
				/// reflects later changes to the product.
				/// </summary>
				public object get()
				{
					return product.getName();
				}

				internal NameSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class NameAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.name((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal NameAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class CodeColumnsSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getCodeColumns();
				}

				internal CodeColumnsSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class CodeColumnsAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				/// <summary>
				/// The markup value arrives as an object and is cast to string. Anything else
				/// throws InvalidCastException.
				/// </summary>
				public void accept(object value)
				{
					builder.codeColumns((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal CodeColumnsAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MinimumErrorLevelSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getMinimumErrorLevel();
				}

				internal MinimumErrorLevelSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class MinimumErrorLevelAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.minimumErrorLevel((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MinimumErrorLevelAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MaximumErrorLevelSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getMaximumErrorLevel();
				}

				internal MaximumErrorLevelSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class MaximumErrorLevelAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.maximumErrorLevel((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MaximumErrorLevelAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class ScaleStyleSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getScaleStyle();
				}

				internal ScaleStyleSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class SplitCountSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getSplitCount();
				}

				internal SplitCountSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class SplitCountAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.splitCount((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal SplitCountAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MacroFieldIdSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getMacroFieldId();
				}

				internal MacroFieldIdSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentIdSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getMacroSegmentId();
				}

				internal MacroSegmentIdSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentIdAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.macroSegmentId((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentIdAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentCountSupplier : Supplier
			{
				private readonly RptBarcode product;

				public object get()
				{
					return product.getMacroSegmentCount();
				}

				internal MacroSegmentCountSupplier(RptBarcode b)
				{
					product = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentCountAttributeConsumer : Consumer
			{
				private readonly Builder builder;

				public void accept(object value)
				{
					builder.macroSegmentCount((string)value);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentCountAttributeConsumer(Builder b)
				{
					builder = b;
				}
			}

			[SpecialName]
			internal sealed class NameSetter : Consumer
			{
				private readonly string value;

				/// <summary>
				/// The target handed to accept must be the RptBarcode product. A different type
				/// throws InvalidCastException.
				/// </summary>
				public void accept(object target)
				{
					RptBarcode.Builder.applyName(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal NameSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class CodeColumnsSetter : Consumer
			{
				private readonly Integer value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyCodeColumns(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal CodeColumnsSetter(Integer b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class CodeColumnsTextSetter : Consumer
			{
				private readonly string value;

				/// <summary>
				/// Parsing is deferred to the moment the setter is applied to the target, not done
				/// when codeColumns(string) is called.
				/// </summary>
				public void accept(object target)
				{
					RptBarcode.Builder.parseCodeColumns(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal CodeColumnsTextSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MinimumErrorLevelSetter : Consumer
			{
				private readonly Integer value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyMinimumErrorLevel(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MinimumErrorLevelSetter(Integer b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MinimumErrorLevelTextSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.parseMinimumErrorLevel(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MinimumErrorLevelTextSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MaximumErrorLevelSetter : Consumer
			{
				private readonly Integer value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyMaximumErrorLevel(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MaximumErrorLevelSetter(Integer b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MaximumErrorLevelTextSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.parseMaximumErrorLevel(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MaximumErrorLevelTextSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class ScaleStyleSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyScaleStyle(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal ScaleStyleSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class SplitCountSetter : Consumer
			{
				private readonly Integer value;

				public void accept(object target)
				{
					RptBarcode.Builder.applySplitCount(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal SplitCountSetter(Integer b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class SplitCountTextSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.parseSplitCount(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal SplitCountTextSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MacroFieldIdSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyMacroFieldId(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroFieldIdSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentIdSetter : Consumer
			{
				private readonly Integer value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyMacroSegmentId(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentIdSetter(Integer b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentIdTextSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.parseMacroSegmentId(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentIdTextSetter(string b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentCountSetter : Consumer
			{
				private readonly Integer value;

				public void accept(object target)
				{
					RptBarcode.Builder.applyMacroSegmentCount(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentCountSetter(Integer b)
				{
					value = b;
				}
			}

			[SpecialName]
			internal sealed class MacroSegmentCountTextSetter : Consumer
			{
				private readonly string value;

				public void accept(object target)
				{
					RptBarcode.Builder.parseMacroSegmentCount(value, (RptBarcode)target);
				}

				[SpecialName]
				public new Consumer andThen(Consumer after)
				{
					return Consumer._003Candericomrikbnh851845f233_004E9(this, after);
				}

				internal MacroSegmentCountTextSetter(string b)
				{
					value = b;
				}
			}
		}

		[HideFromJava]
		static RptBarcode()
		{
			RptCellBase.ensureInitialized();
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static string accessName(RptBarcode b)
		{
			// The access helpers return the stored reference itself. Optional is immutable, so
			// sharing it between barcodes is harmless.
			return b.name;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessCodeColumns(RptBarcode b)
		{
			return b.codeColumns;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessMinimumErrorLevel(RptBarcode b)
		{
			return b.minimumErrorLevel;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessMaximumErrorLevel(RptBarcode b)
		{
			return b.maximumErrorLevel;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessScaleStyle(RptBarcode b)
		{
			return b.scaleStyle;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessSplitCount(RptBarcode b)
		{
			return b.splitCount;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessMacroFieldId(RptBarcode b)
		{
			return b.macroFieldId;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessMacroSegmentId(RptBarcode b)
		{
			return b.macroSegmentId;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional accessMacroSegmentCount(RptBarcode b)
		{
			return b.macroSegmentCount;
		}

		/// <summary>
		/// The assign helpers store the Optional and return it as passed. They do no validation and
		/// no null replacement.
		/// </summary>
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignMacroSegmentCount(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			// Only the ofNullable callers guarantee this value is non-null. The parse callers pass
			// the parser result through unchanged.
			rptBarcode.macroSegmentCount = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignMacroSegmentId(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.macroSegmentId = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignMacroFieldId(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.macroFieldId = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignSplitCount(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.splitCount = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignScaleStyle(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.scaleStyle = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignMaximumErrorLevel(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.maximumErrorLevel = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignMinimumErrorLevel(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.minimumErrorLevel = optional;
			return value;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static Optional assignCodeColumns(RptBarcode b, Optional c)
		{
			var rptBarcode = b;
			var optional = c;

			var value = optional;
			rptBarcode.codeColumns = optional;
			return value;
		}

		/// <summary>
		/// Unlike the other assign helpers, this one stores a plain string, which may be null.
		/// </summary>
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(14)]
		internal static string assignName(RptBarcode b, string c)
		{
			var rptBarcode = b;
			var text = c;

			var result = text;
			rptBarcode.name = text;
			return result;
		}
	}
}
