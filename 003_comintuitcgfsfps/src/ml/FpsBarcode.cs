/*
 * Models a barcode element in an XML content model: an FpsBarcode holds a symbology name, optional
 * sizing, column, error-level, scale, macro-segment, split and URL-decode settings, and up to
 * three FmtSequence children for file id, segment index and segment count. Values are set through
 * the nested Builder. Each public typed setter or private string setter wraps its value in a small
 * applier object, and when that applier receives the product it calls a static apply method, which
 * writes the private field through an internal assign helper.
 * registerSupportedElementsAndAttributes pairs every attribute name and child tag with a getter on
 * the product and a setter on the builder. legacyTransform maps older barcode names onto the
 * current names, and the XmlElement and Content members forward to those interfaces' default
 * implementations.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml
{
	/// <summary>
	/// Sealed content element serialized under the tag "barcode". Every optional setting is held in
	/// a java.util.Optional that starts empty, so callers test presence rather than compare against
	/// null; only name is a plain string and may be null.
	/// </summary>
	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.xml.XmlElement" })]
	public sealed class FpsBarcode : DefaultContent, XmlElement, Content
	{
		// Recognised symbology names. The name field is compared against these with ordinal,
		// case-sensitive Equals in is2D, isMacro417 and legacyTransform, so a name spelled
		// differently counts as none of them.
		public const string BARCODE_25 = "Barcode25";

		public const string BARCODE_39 = "Barcode39";

		public const string BARCODE_417 = "Barcode417";

		public const string BARCODE_M417 = "BarcodeM417";

		public const string BARCODE_DM = "BarcodeDM";

		public const string BARCODE_QR = "BarcodeQR";

		// Same literal that both constructors pass to the DefaultContent base as the element tag.
		public const string TAG = "barcode";

		// Published default values. Nothing in this class substitutes them into the fields, so
		// getX and getN return an empty Optional, not 0.7 or 2.2, when no value was set.
		public const float DEFAULT_X = 0.7F;

		public const float DEFAULT_N = 2.2F;

		// Published default column count; getColumns still returns empty unless a column count is
		// set explicitly.
		public const int DEFAULT_417_COLUMNS = 16;

		// Published minimum error levels for QR and 417 barcodes; they are not applied to
		// minimumErrorLevel here.
		public const int DEFAULT_QR_MIN_ERROR_LEVEL = 1;

		public const int DEFAULT_417_MIN_ERROR_LEVEL = 2;

		// Published upper error level for 417 barcodes; the builder does not check maxErrorLevel
		// against it.
		public const int MAX_417_ERROR_LEVEL = 8;

		// Shared instance with every field empty and name null, built once by the static
		// constructor and exposed through DEFAULT.
		internal static FpsBarcode defaultInstance;

		// Symbology name; null until the builder's name setter is applied, and then whatever
		// string was passed, with no check against the constants.
		private string name;

		// Optional of Float, as the Signature attribute records; filled by the builder's x
		// setters.
		[Signature("Ljava/util/Optional<Ljava/lang/Float;>;")]
		private java.util.Optional xProperty;

		// Optional of Float for the n setting, filled by the builder's n setters.
		[Signature("Ljava/util/Optional<Ljava/lang/Float;>;")]
		private java.util.Optional nProperty;

		// Optional of Integer column count; legacyTransform sets it to 9 for one legacy name.
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional nColumns;

		// Minimum and maximum error levels, each an Optional of Integer; nothing here checks that
		// min is not above max.
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional minimumErrorLevel;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional maximumErrorLevel;

		// Optional of FpsImageScaleStyle, filled either directly or by parsing text through
		// FpsImageScaleStyle.fromString.
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsImageScaleStyle;>;")]
		private java.util.Optional scaleStyle;

		// Macro-segment data: a file id string and the segment index and count as Integers,
		// exposed through getFileId, getSegmentIndex and getSegmentCount.
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional macroFileId;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional macroSegmentIndex;

		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional macroSegmentCount;

		// Optional of Boolean. isUrlDecodeRequired reduces it to a plain bool, with empty treated
		// as false.
		[Signature("Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		private java.util.Optional urlDecodeRequired;

		// Optional of Integer split count, exposed only through getSplitCount.
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private java.util.Optional splitCount;

		// Child formatter sequences, built by the builder with the tags fileId, segmentIndex and
		// segmentCount; present ones become child elements in getChildElements and make
		// hasFormatter true.
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequence;>;")]
		private java.util.Optional fileIdFormatter;

		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequence;>;")]
		private java.util.Optional segmentIndexFormatter;

		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequence;>;")]
		private java.util.Optional segmentCountFormatter;

		// Starts a builder over a brand-new instance whose fields are all empty, so every setting
		// begins unset.
		public static FpsBarcode.Builder builder()
		{
			return new FpsBarcode.Builder(new FpsBarcode());
		}

		// Converts an older barcode name into a built FpsBarcode. A null name, or one that does
		// not contain "Barcode" (case-sensitive), yields null rather than an exception. A name
		// that contains "Barcode" but matches none of the listed names throws
		// IllegalStateException. For example "Barcode39Text" gives a barcode named Barcode39,
		// "BarcodeXYZ" throws, and "Code39" returns null.
		public static FpsBarcode legacyTransform(string name)
		{
			FpsBarcode fpsBarcode = null;
			// Null falls through to the final return, so the caller receives null.
			if (name != null)
			{
				string value = name;
				string text = "Barcode";
				// Only names containing this substring are looked at; all others also return null.
				bool flag2 = value.Contains(text);
				if (flag2)
				{
					FpsBarcode.Builder builder = FpsBarcode.builder();
					// Each branch compares the whole name exactly; the "Text" forms map to the
					// same name as their plain forms, so the result does not record the suffix.
					bool flag3 = ((string)FpsBarcode.BARCODE_25).Equals(name);
					if (flag3)
					{
						builder.name(FpsBarcode.BARCODE_25);
					}
					else
					{
						bool flag4 = "Barcode25Text".Equals(name);
						if (flag4)
						{
							builder.name(FpsBarcode.BARCODE_25);
						}
						else
						{
							bool flag5 = ((string)FpsBarcode.BARCODE_39).Equals(name);
							if (flag5)
							{
								builder.name(FpsBarcode.BARCODE_39);
							}
							else
							{
								bool flag6 = "Barcode39Text".Equals(name);
								if (flag6)
								{
									builder.name(FpsBarcode.BARCODE_39);
								}
								else
								{
									bool flag7 = ((string)FpsBarcode.BARCODE_417).Equals(name);
									if (flag7)
									{
										builder.name(FpsBarcode.BARCODE_417);
									}
									else
									{
										bool flag8 = ((string)FpsBarcode.BARCODE_M417).Equals(name);
										if (flag8)
										{
											builder.name(FpsBarcode.BARCODE_M417);
										}
										else
										{
											bool flag9 = ((string)FpsBarcode.BARCODE_QR).Equals(name);
											if (flag9)
											{
												builder.name(FpsBarcode.BARCODE_QR);
											}
											else
											{
												bool flag10 = ((string)FpsBarcode.BARCODE_DM).Equals(name);
												if (flag10)
												{
													builder.name(FpsBarcode.BARCODE_DM);
												}
												else
												{
													// This legacy name is the one case that also sets
													// extra fields: it becomes Barcode417 with columns 9
													// and minErrorLevel 4, and all other fields stay
													// empty.
													bool flag11 = "MDBarcode417".Equals(name);
													if (flag11)
													{
														builder.name(FpsBarcode.BARCODE_417).columns(java.lang.Integer.valueOf(9)).minErrorLevel(java.lang.Integer.valueOf(4));
													}
													else
													{
														// Both NJ variants map to Barcode25 with no other
														// settings.
														bool flag12 = "NJBarcode25".Equals(name);
														if (flag12)
														{
															builder.name(FpsBarcode.BARCODE_25);
														}
														else
														{
															bool flag13 = "NJBarcode25Text".Equals(name);
															// Reached only after every known name has failed to
															// match; the message includes the rejected name, so
															// an input such as "BarcodeABC" reports "Unknown
															// legacy barcode: BarcodeABC".
															if (!flag13)
															{
																string text2 = "Unknown legacy barcode: ";
																string value2 = text2 + name;
																throw new java.lang.IllegalStateException(value2);
															}
															builder.name(FpsBarcode.BARCODE_25);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Built only on a match, because the throw above leaves before this line for
					// unknown names.
					fpsBarcode = (FpsBarcode)builder.build();
				}
			}
			// Stays null when the name was null or lacked "Barcode".
			return fpsBarcode;
		}

		// True only when the name is exactly "BarcodeM417"; a null name gives false.
		public bool isMacro417()
		{
			return ((string)FpsBarcode.BARCODE_M417).Equals(this.name);
		}

		// True when at least one of the three formatter sequences is present. The first two are
		// checked together, and the third decides only when both are absent: with only
		// segmentCountFormatter set, the flag becomes 1 and the method returns true.
		public bool hasFormatter()
		{
			int ? flag;
			// Either of the first two formatters being present settles the answer without looking
			// at segmentCountFormatter.
			if (!this.fileIdFormatter.isPresent() && !this.segmentIndexFormatter.isPresent())
			{
				flag = new int ? (this.segmentCountFormatter.isPresent() ? 1 : 0);
			}
			else
			{
				flag = new int ? (1);
			}
			// Converts the 0 or 1 flag back to a bool.
			return ((int ? )flag) != 0;
		}

		// Starts a builder over a copy of source, so the builder is handed the new instance and
		// not source itself. The copy shares source's Optional objects, which java.util.Optional
		// does not allow to be changed.
		public static FpsBarcode.Builder builder(FpsBarcode source)
		{
			return new FpsBarcode.Builder(new FpsBarcode(source));
		}

		// Getters return the stored Optional itself; an unset setting comes back as an empty
		// Optional, never null.
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequence;>;")]
		public java.util.Optional getFileIdFormatter()
		{
			return this.fileIdFormatter;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequence;>;")]
		public java.util.Optional getSegmentIndexFormatter()
		{
			return this.segmentIndexFormatter;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequence;>;")]
		public java.util.Optional getSegmentCountFormatter()
		{
			return this.segmentCountFormatter;
		}

		// May return null when no name was applied, as with DEFAULT.
		public string getName()
		{
			return this.name;
		}

		// True for the two-dimensional names Barcode417, BarcodeQR, BarcodeM417 and BarcodeDM.
		// Barcode25, Barcode39, null and any other string give false.
		public bool is2D()
		{
			bool flag;
			// If the name equals any of the first three names, the condition is false and the else
			// branch returns true; otherwise the DataMatrix comparison alone decides.
			if (!((string)FpsBarcode.BARCODE_417).Equals(this.name) && !((string)FpsBarcode.BARCODE_QR).Equals(this.name) && !((string)FpsBarcode.BARCODE_M417).Equals(this.name))
			{
				flag = ((string)FpsBarcode.BARCODE_DM).Equals(this.name);
			}
			else
			{
				flag = true;
			}
			return flag;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public java.util.Optional getSplitCount()
		{
			return this.splitCount;
		}

		// Returns the macro file id string set by fileId, not the fileIdFormatter sequence.
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getFileId()
		{
			return this.macroFileId;
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsImageScaleStyle;>;")]
		public java.util.Optional getScaleStyle()
		{
			return this.scaleStyle;
		}

		// The error levels are returned as stored; no default such as DEFAULT_417_MIN_ERROR_LEVEL
		// is filled in.
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public java.util.Optional getMinErrorLevel()
		{
			return this.minimumErrorLevel;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public java.util.Optional getMaxErrorLevel()
		{
			return this.maximumErrorLevel;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public java.util.Optional getColumns()
		{
			return this.nColumns;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public java.util.Optional getSegmentCount()
		{
			return this.macroSegmentCount;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public java.util.Optional getSegmentIndex()
		{
			return this.macroSegmentIndex;
		}

		// True only when urlDecodeRequired holds Boolean.TRUE. Both an empty Optional and a stored
		// FALSE give false, because the filter keeps only a value equal to TRUE.
		public bool isUrlDecodeRequired()
		{
			java.util.Optional optional = this.urlDecodeRequired;
			java.lang.Boolean boolean = java.lang.Boolean.TRUE;
			// Guards the predicate's expected value before it is captured; Boolean.TRUE is a
			// constant, so this check passes.
			java.util.Objects.requireNonNull(boolean);
			// filter returns empty when the value does not match, so isPresent reports whether the
			// stored value is TRUE.
			return optional.filter(new FpsBarcode.EqualsPredicate(boolean)).isPresent();
		}

		// The assign helpers are the write path for the private fields. The builder's static apply
		// methods call them, because those methods receive the product as a parameter instead of
		// running inside the instance. Each helper stores newValue and returns that same value.
		internal static java.util.Optional assignUrlDecodeRequired(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.urlDecodeRequired = value;
			return optional;
		}

		// Writes the macro segment count; the same pattern follows for every other field.
		internal static java.util.Optional assignSegmentCount(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.macroSegmentCount = value;
			return optional;
		}

		internal static java.util.Optional assignSegmentIndex(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.macroSegmentIndex = value;
			return optional;
		}

		internal static java.util.Optional assignFileId(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.macroFileId = value;
			return optional;
		}

		// Stores whatever Optional it is given, so a parse result of empty clears the split count.
		internal static java.util.Optional assignSplitCount(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.splitCount = value;
			return optional;
		}

		internal static java.util.Optional assignScaleStyle(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.scaleStyle = value;
			return optional;
		}

		internal static java.util.Optional assignMaxErrorLevel(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.maximumErrorLevel = value;
			return optional;
		}

		internal static java.util.Optional assignMinErrorLevel(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.minimumErrorLevel = value;
			return optional;
		}

		internal static java.util.Optional assignColumns(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.nColumns = value;
			return optional;
		}

		// Writes the n setting and returns it.
		internal static java.util.Optional assignN(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.nProperty = value;
			return optional;
		}

		// Writes the x setting and returns it.
		internal static java.util.Optional assignX(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.xProperty = value;
			return optional;
		}

		// The only assign helper for a plain string; a null newValue clears the name.
		internal static string assignName(FpsBarcode barcode, string newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			string value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			string result = value;
			fpsBarcode2.name = value;
			return result;
		}

		// Writes one of the three formatter sequences, which affects both hasFormatter and
		// getChildElements.
		internal static java.util.Optional assignSegmentCountFormatter(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.segmentCountFormatter = value;
			return optional;
		}

		internal static java.util.Optional assignSegmentIndexFormatter(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.segmentIndexFormatter = value;
			return optional;
		}

		internal static java.util.Optional assignFileIdFormatter(FpsBarcode barcode, java.util.Optional newValue)
		{
			FpsBarcode fpsBarcode = barcode;
			java.util.Optional value = newValue;
			FpsBarcode fpsBarcode2 = fpsBarcode;
			java.util.Optional optional = value;
			fpsBarcode2.fileIdFormatter = value;
			return optional;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public java.util.Optional getUrlDecodeRequired()
		{
			return this.urlDecodeRequired;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Float;>;")]
		public java.util.Optional getX()
		{
			return this.xProperty;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Float;>;")]
		public java.util.Optional getN()
		{
			return this.nProperty;
		}

		// Used by builder() and the static constructor. It gives the DefaultContent base the
		// "barcode" tag and sets every optional field to Optional.empty so that none is null.
		private FpsBarcode() : base("barcode")
		{
			// Name starts null, not empty; isMacro417 and is2D return false for it.
			this.name = null;
			java.util.Optional optional = java.util.Optional.empty();
			this.xProperty = optional;
			java.util.Optional optional2 = java.util.Optional.empty();
			this.nProperty = optional2;
			java.util.Optional optional3 = java.util.Optional.empty();
			this.nColumns = optional3;
			java.util.Optional optional4 = java.util.Optional.empty();
			this.minimumErrorLevel = optional4;
			java.util.Optional optional5 = java.util.Optional.empty();
			this.maximumErrorLevel = optional5;
			java.util.Optional optional6 = java.util.Optional.empty();
			this.scaleStyle = optional6;
			java.util.Optional optional7 = java.util.Optional.empty();
			this.macroFileId = optional7;
			java.util.Optional optional8 = java.util.Optional.empty();
			this.macroSegmentIndex = optional8;
			java.util.Optional optional9 = java.util.Optional.empty();
			this.macroSegmentCount = optional9;
			java.util.Optional optional10 = java.util.Optional.empty();
			this.urlDecodeRequired = optional10;
			java.util.Optional optional11 = java.util.Optional.empty();
			this.splitCount = optional11;
			java.util.Optional optional12 = java.util.Optional.empty();
			this.fileIdFormatter = optional12;
			java.util.Optional optional13 = java.util.Optional.empty();
			this.segmentIndexFormatter = optional13;
			java.util.Optional optional14 = java.util.Optional.empty();
			this.segmentCountFormatter = optional14;
		}

		// Copy constructor behind builder(source). It copies each field by reference, so the
		// FmtSequence objects inside the formatter Optionals are the same objects in source and
		// copy.
		private FpsBarcode(FpsBarcode source) : base("barcode")
		{
			this.name = source.name;
			java.util.Optional optional = source.xProperty;
			this.xProperty = optional;
			java.util.Optional optional2 = source.nProperty;
			this.nProperty = optional2;
			java.util.Optional optional3 = source.nColumns;
			this.nColumns = optional3;
			java.util.Optional optional4 = source.minimumErrorLevel;
			this.minimumErrorLevel = optional4;
			java.util.Optional optional5 = source.maximumErrorLevel;
			this.maximumErrorLevel = optional5;
			java.util.Optional optional6 = source.scaleStyle;
			this.scaleStyle = optional6;
			java.util.Optional optional7 = source.macroFileId;
			this.macroFileId = optional7;
			java.util.Optional optional8 = source.macroSegmentIndex;
			this.macroSegmentIndex = optional8;
			java.util.Optional optional9 = source.macroSegmentCount;
			this.macroSegmentCount = optional9;
			java.util.Optional optional10 = source.urlDecodeRequired;
			this.urlDecodeRequired = optional10;
			java.util.Optional optional11 = source.splitCount;
			this.splitCount = optional11;
			java.util.Optional optional12 = source.fileIdFormatter;
			this.fileIdFormatter = optional12;
			java.util.Optional optional13 = source.segmentIndexFormatter;
			this.segmentIndexFormatter = optional13;
			java.util.Optional optional14 = source.segmentCountFormatter;
			this.segmentCountFormatter = optional14;
		}

		// Returns the present formatter sequences as child elements, always in the order fileId,
		// segmentIndex, segmentCount, and skips absent ones. For example, with only
		// segmentCountFormatter set the container holds one element; with none it holds none.
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		public com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			// A stream builder collects the children, because ifPresent on each Optional can add
			// to it without separate presence checks.
			java.util.stream.Stream.Builder builder = java.util.stream.Stream.builder();
			java.util.Optional optional = this.fileIdFormatter;
			java.util.stream.Stream.Builder consumer = builder;
			// Checks the shared builder before it is captured by the adder.
			java.util.Objects.requireNonNull(consumer);
			// Adds the file id sequence only if present; the next two steps do the same for index
			// and count, keeping the stated order.
			optional.ifPresent(new FpsBarcode.StreamAdder(consumer));
			java.util.Optional optional2 = this.segmentIndexFormatter;
			java.util.stream.Stream.Builder consumer2 = builder;
			java.util.Objects.requireNonNull(consumer2);
			optional2.ifPresent(new FpsBarcode.StreamAdder(consumer2));
			java.util.Optional optional3 = this.segmentCountFormatter;
			java.util.stream.Stream.Builder consumer3 = builder;
			java.util.Objects.requireNonNull(consumer3);
			optional3.ifPresent(new FpsBarcode.StreamAdder(consumer3));
			// Containers.toList supplies the collector that turns the stream into the Container
			// type this method returns.
			java.util.stream.Collector collector = com.intuit.cg.fs.fps.util.Containers.toList();
			java.util.stream.Stream stream = builder.build();
			object obj = stream.collect(collector);
			return (com.intuit.cg.fs.fps.util.Container)obj;
		}

		// Builds the string form by letting XmlStreamHandler drive a consumer that serializes this
		// element into the handler it supplies.
		protected internal override string generateToStringRepresentation()
		{
			return XmlStreamHandler.generateToStringRepresentation(new FpsBarcode.SerializeConsumer(this));
		}

		// Builds DEFAULT once when the type is initialised; the empty builder is applied to a new
		// instance, so every setting is unset and the name is null.
		static FpsBarcode()
		{
			FpsBarcode.defaultInstance = (FpsBarcode)FpsBarcode.builder().build();
		}

		// These overrides and the members below forward to the XmlElement and Content
		// default-method holders, passing this, so namespaces, processing instructions, text
		// content and serialization follow those shared implementations.
		public override java.util.Optional getPrefixNamespace()
		{
			return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}

		public override java.util.Optional getDefaultNamespace()
		{
			return XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}

		public override com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
			return XmlElement.__DefaultMethods.getNamespaces(this);
		}

		public override com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
			return XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}

		public override java.util.Optional getTextContent()
		{
			return XmlElement.__DefaultMethods.getTextContent(this);
		}

		// Attribute lookup and collection go through Content's defaults, which can see the
		// attributes registered by the builder only through code outside this class.
		public override java.util.Optional getSuppliedAttribute(string attributeName)
		{
			return Content.__DefaultMethods.getSuppliedAttribute(this, attributeName);
		}

		public override void collectAttributes(AttributeCollector collector)
		{
			Content.__DefaultMethods.collectAttributes(this, collector);
		}

		public override bool isImmutable()
		{
			return Content.__DefaultMethods.isImmutable(this);
		}

		// Child lookup by tag is left to XmlElement's default with this element passed in.
		public java.util.Optional getChildElement(string tag)
		{
			return XmlElement.__DefaultMethods.getChildElement(this, tag);
		}

		public bool accept(XmlVisitor collector)
		{
			return XmlElement.__DefaultMethods.accept(this, collector);
		}

		// Serialization entry points forward to XmlElement's defaults; getChildElements supplies
		// the formatter children they may visit.
		public void serialize(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serialize(this, handler);
		}

		public void serializeTextContent(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serializeTextContent(this, handler);
		}

		public void serializeChildren(XmlStreamHandler handler)
		{
			XmlElement.__DefaultMethods.serializeChildren(this, handler);
		}

		// Produces XML text through XmlElement's default; writeXml and createWriteHandler below
		// target an output stream instead.
		public string toXml()
		{
			return XmlElement.__DefaultMethods.toXml(this);
		}

		public void writeXml(java.io.OutputStream outputStream, bool pretty)
		{
			XmlElement.__DefaultMethods.writeXml(this, outputStream, pretty);
		}

		public XmlStreamHandler createWriteHandler(java.io.OutputStream outputStream, bool pretty)
		{
			return XmlElement.__DefaultMethods.createWriteHandler(this, outputStream, pretty);
		}

		// Shared empty barcode from the static constructor; the same object is returned on every
		// access.
		public static FpsBarcode DEFAULT
		{
			get
			{
				return FpsBarcode.defaultInstance;
			}
		}

		// Builder over a single FpsBarcode product passed to the DefaultContent base. Public
		// setters take typed values or formatter arrays and return this builder for chaining.
		// Private string setters parse text from attributes. Every setter hands an applier to the
		// base with method, and the applier writes to the FpsBarcode it receives.
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/FpsBarcode;Lcom/intuit/cg/fs/fps/ml/FpsBarcode$Builder;>;")]
		public class Builder : DefaultContent.DefaultBuilder
		{
			/// <summary>
			/// Tag names for the three formatter children; the element registration and the
			/// FmtSequence builder helpers use the same literals.
			/// </summary>
			private const string FILE_ID_TAG = "fileId";

			private const string SEGMENT_INDEX_TAG = "segmentIndex";

			private const string SEGMENT_COUNT_TAG = "segmentCount";

			/// <summary>
			/// Narrows the base build result to FpsBarcode; the cast assumes the base returns the
			/// product it was created with.
			/// </summary>
			public new virtual FpsBarcode build()
			{
				return (FpsBarcode)base.build();
			}

			/// <summary>
			/// Text form of the segment count; the value is parsed with ContentBuilder.parseInteger
			/// when the applier runs. It returns nothing, so it cannot be chained.
			/// </summary>
			public virtual void segmentCount(string value)
			{
				this.with(new FpsBarcode.Builder.SegmentCountTextApplier(value));
			}

			/// <summary>
			/// Text form of the segment index, parsed like the count and likewise not chainable.
			/// </summary>
			public virtual void segmentIndex(string value)
			{
				this.with(new FpsBarcode.Builder.SegmentIndexTextApplier(value));
			}

			/// <summary>
			/// Sets the macro file id string; a null value clears it because the apply step uses
			/// Optional.ofNullable.
			/// </summary>
			public virtual FpsBarcode.Builder fileId(string value)
			{
				object obj = this.with(new FpsBarcode.Builder.FileIdValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// Typed setters: a null Integer produces an empty Optional rather than an error, so
			/// passing null clears that setting.
			/// </summary>
			public virtual FpsBarcode.Builder segmentCount(java.lang.Integer value)
			{
				object obj = this.with(new FpsBarcode.Builder.SegmentCountValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder segmentIndex(java.lang.Integer value)
			{
				object obj = this.with(new FpsBarcode.Builder.SegmentIndexValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder columns(java.lang.Integer value)
			{
				object obj = this.with(new FpsBarcode.Builder.ColumnsValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder minErrorLevel(java.lang.Integer value)
			{
				object obj = this.with(new FpsBarcode.Builder.MinErrorLevelValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder maxErrorLevel(java.lang.Integer value)
			{
				object obj = this.with(new FpsBarcode.Builder.MaxErrorLevelValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// A null scale style likewise clears the setting.
			/// </summary>
			public virtual FpsBarcode.Builder scaleStyle(FpsImageScaleStyle value)
			{
				object obj = this.with(new FpsBarcode.Builder.ScaleStyleValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// Registers how each attribute and child element maps onto this barcode. Getters read
			/// from product, and setters feed string values back into this builder's text
			/// overloads. name uses supportAttribute, the eleven other attributes use
			/// supportOptionalAttribute, and the three formatter tags use supportElement. The base
			/// registration runs last.
			/// </summary>
			public virtual void registerSupportedElementsAndAttributes(FpsBarcode product)
			{
				FpsBarcode.Builder builder = this;
				string name = "name";
				FpsBarcode product2 = product;
				// Each getter captures product, so a null product fails here, before any
				// registration.
				java.util.Objects.requireNonNull(product2);
				// The name setter casts the incoming value to string and calls the public name
				// method, so the name is stored as given without parsing.
				builder.supportAttribute(name, new FpsBarcode.Builder.NameGetter(product2), new FpsBarcode.Builder.NameAttributeSetter(this));
				FpsBarcode.Builder builder2 = this;
				string name2 = "columns";
				FpsBarcode product3 = product;
				java.util.Objects.requireNonNull(product3);
				// From here on each setter casts to string, so overload resolution picks the
				// private text overload, and the value goes through ContentBuilder parsing or
				// FpsImageScaleStyle.fromString before it is stored.
				builder2.supportOptionalAttribute(name2, new FpsBarcode.Builder.ColumnsGetter(product3), new FpsBarcode.Builder.ColumnsAttributeSetter(this));
				FpsBarcode.Builder builder3 = this;
				string name3 = "minErrorLevel";
				FpsBarcode product4 = product;
				java.util.Objects.requireNonNull(product4);
				builder3.supportOptionalAttribute(name3, new FpsBarcode.Builder.MinErrorLevelGetter(product4), new FpsBarcode.Builder.MinErrorLevelAttributeSetter(this));
				FpsBarcode.Builder builder4 = this;
				string name4 = "maxErrorLevel";
				FpsBarcode product5 = product;
				java.util.Objects.requireNonNull(product5);
				builder4.supportOptionalAttribute(name4, new FpsBarcode.Builder.MaxErrorLevelGetter(product5), new FpsBarcode.Builder.MaxErrorLevelAttributeSetter(this));
				FpsBarcode.Builder builder5 = this;
				string name5 = "scaleStyle";
				FpsBarcode product6 = product;
				java.util.Objects.requireNonNull(product6);
				builder5.supportOptionalAttribute(name5, new FpsBarcode.Builder.ScaleStyleGetter(product6), new FpsBarcode.Builder.ScaleStyleAttributeSetter(this));
				FpsBarcode.Builder builder6 = this;
				string name6 = "splitCount";
				FpsBarcode product7 = product;
				java.util.Objects.requireNonNull(product7);
				builder6.supportOptionalAttribute(name6, new FpsBarcode.Builder.SplitCountGetter(product7), new FpsBarcode.Builder.SplitCountAttributeSetter(this));
				FpsBarcode.Builder builder7 = this;
				string name7 = "fileId";
				FpsBarcode product8 = product;
				java.util.Objects.requireNonNull(product8);
				// fileId has no text overload, so the string goes through the public
				// fileId(string) directly.
				builder7.supportOptionalAttribute(name7, new FpsBarcode.Builder.FileIdGetter(product8), new FpsBarcode.Builder.FileIdAttributeSetter(this));
				FpsBarcode.Builder builder8 = this;
				string name8 = "segmentIndex";
				FpsBarcode product9 = product;
				java.util.Objects.requireNonNull(product9);
				builder8.supportOptionalAttribute(name8, new FpsBarcode.Builder.SegmentIndexGetter(product9), new FpsBarcode.Builder.SegmentIndexAttributeSetter(this));
				FpsBarcode.Builder builder9 = this;
				string name9 = "segmentCount";
				FpsBarcode product10 = product;
				java.util.Objects.requireNonNull(product10);
				builder9.supportOptionalAttribute(name9, new FpsBarcode.Builder.SegmentCountGetter(product10), new FpsBarcode.Builder.SegmentCountAttributeSetter(this));
				FpsBarcode.Builder builder10 = this;
				string name10 = "urlDecodeRequired";
				FpsBarcode product11 = product;
				java.util.Objects.requireNonNull(product11);
				// urlDecodeRequired text is converted with ContentBuilder.parseBoolean when
				// applied.
				builder10.supportOptionalAttribute(name10, new FpsBarcode.Builder.UrlDecodeRequiredGetter(product11), new FpsBarcode.Builder.UrlDecodeRequiredAttributeSetter(this));
				FpsBarcode.Builder builder11 = this;
				string name11 = "x";
				FpsBarcode product12 = product;
				java.util.Objects.requireNonNull(product12);
				builder11.supportOptionalAttribute(name11, new FpsBarcode.Builder.XGetter(product12), new FpsBarcode.Builder.XAttributeSetter(this));
				FpsBarcode.Builder builder12 = this;
				string name12 = "n";
				FpsBarcode product13 = product;
				java.util.Objects.requireNonNull(product13);
				builder12.supportOptionalAttribute(name12, new FpsBarcode.Builder.NGetter(product13), new FpsBarcode.Builder.NAttributeSetter(this));

				// Child elements: each supplier returns a fresh FmtSequence builder carrying the
				// matching tag, and each setter receives the filled ContentHandler and stores its
				// built sequence in the matching formatter field.
				this.supportElement("fileId", new FpsBarcode.Builder.FileIdBuilderSupplier(), new FpsBarcode.Builder.FileIdElementSetter(this));
				this.supportElement("segmentIndex", new FpsBarcode.Builder.SegmentIndexBuilderSupplier(), new FpsBarcode.Builder.SegmentIndexElementSetter(this));
				this.supportElement("segmentCount", new FpsBarcode.Builder.SegmentCountBuilderSupplier(), new FpsBarcode.Builder.SegmentCountElementSetter(this));
				// Base registration runs after the barcode-specific entries.
				base.registerSupportedElementsAndAttributes(product);
			}

			/// <summary>
			/// True only when the array is non-null, non-empty and its first element is non-null.
			/// For example, an empty array, null, or an array starting with null all give false,
			/// even when later elements are set.
			/// </summary>
			private bool formatterAvailable(FmtBase[] formatters)
			{
				// Only index 0 is checked; later elements are passed on to FmtSequence unchecked.
				object obj = formatters != null && formatters.Length > 0 ? formatters[0] : null;
				int num;
				if (obj == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				return num != 0;
			}

			/// <summary>
			/// Each helper starts an FmtSequence builder with the tag under which the sequence is
			/// written as a child element.
			/// </summary>
			private static FmtSequence.Builder segmentCountBuilder()
			{
				return FmtSequence.builder("segmentCount");
			}

			private static FmtSequence.Builder segmentIndexBuilder()
			{
				return FmtSequence.builder("segmentIndex");
			}

			private static FmtSequence.Builder fileIdBuilder()
			{
				return FmtSequence.builder("fileId");
			}

			/// <summary>
			/// Bridge from the base's DefaultContent signature to the typed overload; the cast
			/// throws if anything other than an FpsBarcode is passed.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				this.registerSupportedElementsAndAttributes((FpsBarcode)dc);
			}

			/// <summary>
			/// Sets the symbology name as given; legacyTransform uses this with the constants, but
			/// any string is accepted.
			/// </summary>
			public virtual FpsBarcode.Builder name(string value)
			{
				object obj = this.with(new FpsBarcode.Builder.NameValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// Private text setters reached only through the attribute setters above; the string is
			/// parsed when the applier runs, not here.
			/// </summary>
			private void columns(string value)
			{
				this.with(new FpsBarcode.Builder.ColumnsTextApplier(value));
			}

			private void minErrorLevel(string value)
			{
				this.with(new FpsBarcode.Builder.MinErrorLevelTextApplier(value));
			}

			private void maxErrorLevel(string value)
			{
				this.with(new FpsBarcode.Builder.MaxErrorLevelTextApplier(value));
			}

			private void scaleStyle(string value)
			{
				this.with(new FpsBarcode.Builder.ScaleStyleTextApplier(value));
			}

			private void splitCount(string value)
			{
				this.with(new FpsBarcode.Builder.SplitCountTextApplier(value));
			}

			/// <summary>
			/// Public text form of urlDecodeRequired, also used by the attribute setter.
			/// </summary>
			public virtual void urlDecodeRequired(string value)
			{
				this.with(new FpsBarcode.Builder.UrlDecodeRequiredTextApplier(value));
			}

			private void x(string value)
			{
				this.with(new FpsBarcode.Builder.XTextApplier(value));
			}

			private void n(string value)
			{
				this.with(new FpsBarcode.Builder.NTextApplier(value));
			}

			/// <summary>
			/// Receives a ContentHandler from element parsing; the applier calls its build method
			/// and stores the result as an FmtSequence.
			/// </summary>
			private void fileIdFormatter(ContentHandler ch)
			{
				this.with(new FpsBarcode.Builder.FileIdHandlerApplier(ch));
			}

			private void segmentIndexFormatter(ContentHandler ch)
			{
				this.with(new FpsBarcode.Builder.SegmentIndexHandlerApplier(ch));
			}

			private void segmentCountFormatter(ContentHandler ch)
			{
				this.with(new FpsBarcode.Builder.SegmentCountHandlerApplier(ch));
			}

			/// <summary>
			/// Stores a fileId-tagged FmtSequence built from the given formatters. When
			/// formatterAvailable is false it stores empty, so calling fileIdFormatter with no
			/// arguments clears an earlier value.
			/// </summary>
			private void applyFileIdFormatters(FmtBase[] formatters, FpsBarcode product)
			{
				// The FmtSequence builder's formatters call returns a general builder type, hence
				// the casts back to FmtSequence.Builder and then FmtSequence.
				FpsBarcode.assignFileIdFormatter(product, this.formatterAvailable(formatters) ? java.util.Optional.of((FmtSequence)((FmtSequence.Builder)FpsBarcode.Builder.fileIdBuilder().formatters(formatters)).build()) : java.util.Optional.empty());
			}

			/// <summary>
			/// Casts the handler's build result to FmtSequence; a handler producing anything else
			/// throws an InvalidCastException here.
			/// </summary>
			private static void applyFileIdHandler(ContentHandler handler, FpsBarcode product)
			{
				FpsBarcode.assignFileIdFormatter(product, java.util.Optional.of((FmtSequence)handler.build()));
			}

			/// <summary>
			/// Same rule as the file id version, using the segmentIndex tag and field.
			/// </summary>
			private void applySegmentIndexFormatters(FmtBase[] formatters, FpsBarcode product)
			{
				FpsBarcode.assignSegmentIndexFormatter(product, this.formatterAvailable(formatters) ? java.util.Optional.of((FmtSequence)((FmtSequence.Builder)FpsBarcode.Builder.segmentIndexBuilder().formatters(formatters)).build()) : java.util.Optional.empty());
			}

			private static void applySegmentIndexHandler(ContentHandler handler, FpsBarcode product)
			{
				FpsBarcode.assignSegmentIndexFormatter(product, java.util.Optional.of((FmtSequence)handler.build()));
			}

			/// <summary>
			/// Same rule again for the segmentCount tag and field.
			/// </summary>
			private void applySegmentCountFormatters(FmtBase[] formatters, FpsBarcode product)
			{
				FpsBarcode.assignSegmentCountFormatter(product, this.formatterAvailable(formatters) ? java.util.Optional.of((FmtSequence)((FmtSequence.Builder)FpsBarcode.Builder.segmentCountBuilder().formatters(formatters)).build()) : java.util.Optional.empty());
			}

			private static void applySegmentCountHandler(ContentHandler handler, FpsBarcode product)
			{
				FpsBarcode.assignSegmentCountFormatter(product, java.util.Optional.of((FmtSequence)handler.build()));
			}

			/// <summary>
			/// Static apply methods run inside the appliers' accept and write the product through
			/// the assign helpers.
			/// </summary>
			private static void applyName(string value, FpsBarcode product)
			{
				FpsBarcode.assignName(product, value);
			}

			/// <summary>
			/// ofNullable turns a null Float into empty, which clears x.
			/// </summary>
			private static void applyX(java.lang.Float value, FpsBarcode product)
			{
				FpsBarcode.assignX(product, java.util.Optional.ofNullable(value));
			}

			/// <summary>
			/// The text form relies on ContentBuilder.parseFloat returning an Optional; whatever it
			/// returns is stored unchanged.
			/// </summary>
			private static void applyXText(string value, FpsBarcode product)
			{
				FpsBarcode.assignX(product, ContentBuilder.parseFloat(value));
			}

			private static void applyN(java.lang.Float value, FpsBarcode product)
			{
				FpsBarcode.assignN(product, java.util.Optional.ofNullable(value));
			}

			private static void applyNText(string value, FpsBarcode product)
			{
				FpsBarcode.assignN(product, ContentBuilder.parseFloat(value));
			}

			private static void applyColumns(java.lang.Integer value, FpsBarcode product)
			{
				FpsBarcode.assignColumns(product, java.util.Optional.ofNullable(value));
			}

			/// <summary>
			/// Integer text fields share ContentBuilder.parseInteger; its handling of bad text
			/// decides what is stored.
			/// </summary>
			private static void applyColumnsText(string value, FpsBarcode product)
			{
				FpsBarcode.assignColumns(product, ContentBuilder.parseInteger(value));
			}

			private static void applyMinErrorLevel(java.lang.Integer value, FpsBarcode product)
			{
				FpsBarcode.assignMinErrorLevel(product, java.util.Optional.ofNullable(value));
			}

			private static void applyMinErrorLevelText(string value, FpsBarcode product)
			{
				FpsBarcode.assignMinErrorLevel(product, ContentBuilder.parseInteger(value));
			}

			private static void applyMaxErrorLevel(java.lang.Integer value, FpsBarcode product)
			{
				FpsBarcode.assignMaxErrorLevel(product, java.util.Optional.ofNullable(value));
			}

			private static void applyMaxErrorLevelText(string value, FpsBarcode product)
			{
				FpsBarcode.assignMaxErrorLevel(product, ContentBuilder.parseInteger(value));
			}

			private static void applyScaleStyle(FpsImageScaleStyle value, FpsBarcode product)
			{
				FpsBarcode.assignScaleStyle(product, java.util.Optional.ofNullable(value));
			}

			/// <summary>
			/// Scale style text is converted by FpsImageScaleStyle.fromString, which also returns
			/// an Optional.
			/// </summary>
			private static void applyScaleStyleText(string value, FpsBarcode product)
			{
				FpsBarcode.assignScaleStyle(product, FpsImageScaleStyle.fromString(value));
			}

			private static void applySplitCount(java.lang.Integer value, FpsBarcode product)
			{
				FpsBarcode.assignSplitCount(product, java.util.Optional.ofNullable(value));
			}

			private static void applySplitCountText(string value, FpsBarcode product)
			{
				FpsBarcode.assignSplitCount(product, ContentBuilder.parseInteger(value));
			}

			/// <summary>
			/// File id is stored as given, wrapped with ofNullable.
			/// </summary>
			private static void applyFileId(string value, FpsBarcode product)
			{
				FpsBarcode.assignFileId(product, java.util.Optional.ofNullable(value));
			}

			private static void applySegmentIndex(java.lang.Integer value, FpsBarcode product)
			{
				FpsBarcode.assignSegmentIndex(product, java.util.Optional.ofNullable(value));
			}

			private static void applySegmentIndexText(string value, FpsBarcode product)
			{
				FpsBarcode.assignSegmentIndex(product, ContentBuilder.parseInteger(value));
			}

			private static void applySegmentCount(java.lang.Integer value, FpsBarcode product)
			{
				FpsBarcode.assignSegmentCount(product, java.util.Optional.ofNullable(value));
			}

			private static void applySegmentCountText(string value, FpsBarcode product)
			{
				FpsBarcode.assignSegmentCount(product, ContentBuilder.parseInteger(value));
			}

			/// <summary>
			/// Null Boolean clears the setting, and isUrlDecodeRequired then reports false.
			/// </summary>
			private static void applyUrlDecodeRequired(java.lang.Boolean value, FpsBarcode product)
			{
				FpsBarcode.assignUrlDecodeRequired(product, java.util.Optional.ofNullable(value));
			}

			/// <summary>
			/// parseBoolean's Optional result is stored directly.
			/// </summary>
			private static void applyUrlDecodeRequiredText(string value, FpsBarcode product)
			{
				FpsBarcode.assignUrlDecodeRequired(product, ContentBuilder.parseBoolean(value));
			}

			/// <summary>
			/// The product passed here is what build returns after the casts; builder() and
			/// builder(source) always pass a fresh instance.
			/// </summary>
			public Builder(FpsBarcode product) : base(product)
			{
			}

			/// <summary>
			/// Public formatter setters take any number of FmtBase; the appliers keep the array
			/// reference and decide presence later with formatterAvailable.
			/// </summary>
			public virtual FpsBarcode.Builder fileIdFormatter(params FmtBase[] formatters)
			{
				object obj = this.with(new FpsBarcode.Builder.FileIdFormattersApplier(this, formatters));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder segmentIndexFormatter(params FmtBase[] formatters)
			{
				object obj = this.with(new FpsBarcode.Builder.SegmentIndexFormattersApplier(this, formatters));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder segmentCountFormatter(params FmtBase[] formatters)
			{
				object obj = this.with(new FpsBarcode.Builder.SegmentCountFormattersApplier(this, formatters));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// x and n take boxed floats, so null is allowed and clears the value.
			/// </summary>
			public virtual FpsBarcode.Builder x(java.lang.Float value)
			{
				object obj = this.with(new FpsBarcode.Builder.XValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder n(java.lang.Float value)
			{
				object obj = this.with(new FpsBarcode.Builder.NValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// Split count and URL-decode setters follow the same pattern and return this builder
			/// for chaining.
			/// </summary>
			public virtual FpsBarcode.Builder splitCount(java.lang.Integer value)
			{
				object obj = this.with(new FpsBarcode.Builder.SplitCountValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			public virtual FpsBarcode.Builder urlDecodeRequired(java.lang.Boolean value)
			{
				object obj = this.with(new FpsBarcode.Builder.UrlDecodeRequiredValueApplier(value));
				return (FpsBarcode.Builder)obj;
			}

			/// <summary>
			/// Getter and setter pairs follow, one pair per registered attribute. Each getter keeps
			/// the product and reads one value, and each setter keeps this builder and passes the
			/// incoming value on.
			/// </summary>
			private sealed class NameGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal NameGetter(FpsBarcode product)
				{
					this.product = product;
				}

				/// <summary>
				/// Returns the raw name, which may be null, rather than an Optional like the other
				/// getters.
				/// </summary>
				public object get()
				{
					return this.product.getName();
				}
			}

			private sealed class NameAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal NameAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				/// <summary>
				/// The cast throws if attribute handling supplies a value that is not a string.
				/// </summary>
				public void accept(object value)
				{
					this.builder.name((string)value);
				}

				/// <summary>
				/// andThen forwards to a static helper on the Consumer interface, passing this
				/// consumer and next; the same form repeats in every nested consumer.
				/// </summary>
				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class ColumnsGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal ColumnsGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					// Returns the Optional itself, so an unset column count is an empty Optional,
					// not null.
					return this.product.getColumns();
				}
			}

			private sealed class ColumnsAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal ColumnsAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Resolves to the private string overload, so the value is parsed as an
					// integer.
					this.builder.columns((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class MinErrorLevelGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal MinErrorLevelGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getMinErrorLevel();
				}
			}

			private sealed class MinErrorLevelAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal MinErrorLevelAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Goes through the private string overload and parseInteger.
					this.builder.minErrorLevel((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class MaxErrorLevelGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal MaxErrorLevelGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getMaxErrorLevel();
				}
			}

			private sealed class MaxErrorLevelAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal MaxErrorLevelAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Same parsing route for the maximum error level.
					this.builder.maxErrorLevel((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class ScaleStyleGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal ScaleStyleGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getScaleStyle();
				}
			}

			private sealed class ScaleStyleAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal ScaleStyleAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Resolves to the private string overload, which uses
					// FpsImageScaleStyle.fromString.
					this.builder.scaleStyle((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SplitCountGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal SplitCountGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getSplitCount();
				}
			}

			private sealed class SplitCountAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal SplitCountAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Parsed as an integer by the private overload.
					this.builder.splitCount((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class FileIdGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal FileIdGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					// Reads the macro file id string, not the formatter sequence.
					return this.product.getFileId();
				}
			}

			private sealed class FileIdAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal FileIdAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Calls the public fileId(string), so the text is stored without parsing.
					this.builder.fileId((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentIndexGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal SegmentIndexGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getSegmentIndex();
				}
			}

			private sealed class SegmentIndexAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal SegmentIndexAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Calls the public text overload of segmentIndex, which parses an integer.
					this.builder.segmentIndex((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentCountGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal SegmentCountGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getSegmentCount();
				}
			}

			private sealed class SegmentCountAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal SegmentCountAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Calls the public text overload of segmentCount.
					this.builder.segmentCount((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class UrlDecodeRequiredGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal UrlDecodeRequiredGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getUrlDecodeRequired();
				}
			}

			private sealed class UrlDecodeRequiredAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal UrlDecodeRequiredAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Calls the public text overload, parsed with parseBoolean.
					this.builder.urlDecodeRequired((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class XGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal XGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getX();
				}
			}

			private sealed class XAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal XAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Resolves to the private x(string) overload and parseFloat.
					this.builder.x((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class NGetter : java.util.function.Supplier
			{
				private readonly FpsBarcode product;

				internal NGetter(FpsBarcode product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getN();
				}
			}

			private sealed class NAttributeSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal NAttributeSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Resolves to the private n(string) overload and parseFloat.
					this.builder.n((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Element suppliers create a new FmtSequence builder on each call, so every parsed
			/// child starts empty.
			/// </summary>
			private sealed class FileIdBuilderSupplier : java.util.function.Supplier
			{
				internal FileIdBuilderSupplier()
				{
				}

				public object get()
				{
					return FpsBarcode.Builder.fileIdBuilder();
				}
			}

			/// <summary>
			/// Element setters receive the finished ContentHandler and pass it to the matching
			/// private formatter method.
			/// </summary>
			private sealed class FileIdElementSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal FileIdElementSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// The cast throws if the element machinery passes anything other than a
					// ContentHandler.
					this.builder.fileIdFormatter((ContentHandler)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentIndexBuilderSupplier : java.util.function.Supplier
			{
				internal SegmentIndexBuilderSupplier()
				{
				}

				public object get()
				{
					return FpsBarcode.Builder.segmentIndexBuilder();
				}
			}

			private sealed class SegmentIndexElementSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal SegmentIndexElementSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.segmentIndexFormatter((ContentHandler)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentCountBuilderSupplier : java.util.function.Supplier
			{
				internal SegmentCountBuilderSupplier()
				{
				}

				public object get()
				{
					return FpsBarcode.Builder.segmentCountBuilder();
				}
			}

			private sealed class SegmentCountElementSetter : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				internal SegmentCountElementSetter(FpsBarcode.Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.segmentCountFormatter((ContentHandler)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Applier holding this builder and the formatter array. It needs the builder because
			/// applyFileIdFormatters is an instance method, since it calls formatterAvailable.
			/// </summary>
			private sealed class FileIdFormattersApplier : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				private readonly FmtBase[] formatters;

				internal FileIdFormattersApplier(FpsBarcode.Builder builder, FmtBase[] formatters)
				{
					this.builder = builder;
					this.formatters = formatters;
				}

				/// <summary>
				/// The product is cast to FpsBarcode; any other object throws.
				/// </summary>
				public void accept(object product)
				{
					this.builder.applyFileIdFormatters(this.formatters, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Handler appliers keep only the handler, because the matching apply method is static.
			/// </summary>
			private sealed class FileIdHandlerApplier : java.util.function.Consumer
			{
				private readonly ContentHandler handler;

				internal FileIdHandlerApplier(ContentHandler handler)
				{
					this.handler = handler;
				}

				public void accept(object product)
				{
					// Calls build on the handler when accepted, not when the applier is created.
					FpsBarcode.Builder.applyFileIdHandler(this.handler, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Same structure for the segment index formatters.
			/// </summary>
			private sealed class SegmentIndexFormattersApplier : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				private readonly FmtBase[] formatters;

				internal SegmentIndexFormattersApplier(FpsBarcode.Builder builder, FmtBase[] formatters)
				{
					this.builder = builder;
					this.formatters = formatters;
				}

				public void accept(object product)
				{
					this.builder.applySegmentIndexFormatters(this.formatters, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentIndexHandlerApplier : java.util.function.Consumer
			{
				private readonly ContentHandler handler;

				internal SegmentIndexHandlerApplier(ContentHandler handler)
				{
					this.handler = handler;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySegmentIndexHandler(this.handler, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Same structure for the segment count formatters.
			/// </summary>
			private sealed class SegmentCountFormattersApplier : java.util.function.Consumer
			{
				private readonly FpsBarcode.Builder builder;

				private readonly FmtBase[] formatters;

				internal SegmentCountFormattersApplier(FpsBarcode.Builder builder, FmtBase[] formatters)
				{
					this.builder = builder;
					this.formatters = formatters;
				}

				public void accept(object product)
				{
					this.builder.applySegmentCountFormatters(this.formatters, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentCountHandlerApplier : java.util.function.Consumer
			{
				private readonly ContentHandler handler;

				internal SegmentCountHandlerApplier(ContentHandler handler)
				{
					this.handler = handler;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySegmentCountHandler(this.handler, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Value appliers capture one value at construction and write it to whichever product
			/// they receive, so the same applier gives each product the same value.
			/// </summary>
			private sealed class NameValueApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal NameValueApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyName(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Holds a boxed Float, which may be null.
			/// </summary>
			private sealed class XValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Float value;

				internal XValueApplier(java.lang.Float value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyX(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Text appliers hold the raw string and parse it only in accept.
			/// </summary>
			private sealed class XTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal XTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyXText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class NValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Float value;

				internal NValueApplier(java.lang.Float value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyN(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class NTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal NTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyNText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Integer value appliers follow the same shape for columns, error levels, split count
			/// and segment fields.
			/// </summary>
			private sealed class ColumnsValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Integer value;

				internal ColumnsValueApplier(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyColumns(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class ColumnsTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal ColumnsTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyColumnsText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class MinErrorLevelValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Integer value;

				internal MinErrorLevelValueApplier(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyMinErrorLevel(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class MinErrorLevelTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal MinErrorLevelTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyMinErrorLevelText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class MaxErrorLevelValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Integer value;

				internal MaxErrorLevelValueApplier(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyMaxErrorLevel(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class MaxErrorLevelTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal MaxErrorLevelTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyMaxErrorLevelText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Holds the scale style object directly; null clears the setting.
			/// </summary>
			private sealed class ScaleStyleValueApplier : java.util.function.Consumer
			{
				private readonly FpsImageScaleStyle value;

				internal ScaleStyleValueApplier(FpsImageScaleStyle value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyScaleStyle(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Stores the raw text until accept converts it with fromString.
			/// </summary>
			private sealed class ScaleStyleTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal ScaleStyleTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyScaleStyleText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SplitCountValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Integer value;

				internal SplitCountValueApplier(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySplitCount(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SplitCountTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal SplitCountTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySplitCountText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// File id appliers have only a value form; there is no text form because the stored
			/// type is already a string.
			/// </summary>
			private sealed class FileIdValueApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal FileIdValueApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyFileId(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentIndexValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Integer value;

				internal SegmentIndexValueApplier(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySegmentIndex(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentIndexTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal SegmentIndexTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySegmentIndexText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentCountValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Integer value;

				internal SegmentCountValueApplier(java.lang.Integer value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySegmentCount(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			private sealed class SegmentCountTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal SegmentCountTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applySegmentCountText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Holds a boxed Boolean that may be null.
			/// </summary>
			private sealed class UrlDecodeRequiredValueApplier : java.util.function.Consumer
			{
				private readonly java.lang.Boolean value;

				internal UrlDecodeRequiredValueApplier(java.lang.Boolean value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyUrlDecodeRequired(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}

			/// <summary>
			/// Stores the raw text until accept parses it with parseBoolean.
			/// </summary>
			private sealed class UrlDecodeRequiredTextApplier : java.util.function.Consumer
			{
				private readonly string value;

				internal UrlDecodeRequiredTextApplier(string value)
				{
					this.value = value;
				}

				public void accept(object product)
				{
					FpsBarcode.Builder.applyUrlDecodeRequiredText(this.value, (FpsBarcode)product);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer next)
				{
					return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
				}
			}
		}

		// Predicate used by isUrlDecodeRequired that matches only values equal to the expected
		// Boolean.
		private sealed class EqualsPredicate : java.util.function.Predicate
		{
			private readonly java.lang.Boolean expected;

			internal EqualsPredicate(java.lang.Boolean expected)
			{
				this.expected = expected;
			}

			/// <summary>
			/// The cast throws for non-Boolean input; the Optional it filters holds only Booleans
			/// set through the builder.
			/// </summary>
			public bool test(object value)
			{
				java.lang.Boolean boolean = (java.lang.Boolean)value;
				return this.expected.equals(boolean);
			}

			/// <summary>
			/// and, negate and or forward to static helpers on the Predicate interface, passing
			/// this and, where given, the other predicate.
			/// </summary>
			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		// Consumer that adds each present formatter sequence to the stream builder in
		// getChildElements.
		private sealed class StreamAdder : java.util.function.Consumer
		{
			private readonly java.util.stream.Stream.Builder builder;

			internal StreamAdder(java.util.stream.Stream.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				// The cast limits the values to FmtSequence, which is what the three formatter
				// Optionals hold.
				FmtSequence fmtSequence = (FmtSequence)value;
				java.util.stream.Stream.Builder builder = this.builder;
				object item = fmtSequence;
				builder.add(item);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer next)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
			}
		}

		// Consumer handed to XmlStreamHandler.generateToStringRepresentation so the handler it
		// supplies receives this barcode's serialization.
		private sealed class SerializeConsumer : java.util.function.Consumer
		{
			private readonly FpsBarcode barcode;

			internal SerializeConsumer(FpsBarcode barcode)
			{
				this.barcode = barcode;
			}

			public void accept(object value)
			{
				XmlStreamHandler xmlStreamHandler = (XmlStreamHandler)value;
				// Calls serialize through the XmlElement interface, which forwards to the
				// interface's default.
				XmlElement xmlElement = this.barcode;
				xmlElement.serialize(xmlStreamHandler);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer next)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
			}
		}
	}
}
