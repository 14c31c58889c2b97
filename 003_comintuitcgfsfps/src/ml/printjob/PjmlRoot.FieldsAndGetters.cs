// Rest of PjmlRoot: its fields, getters and the small consumer, supplier and function classes
// that the other parts of the class name.
namespace com.intuit.cg.fs.fps.ml.printjob
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using PlmlRoot = global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot;
	using PlmlCompliance = global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance;
	using JsonObject = global::com.intuit.cg.fs.fps.ml.json.JsonObject;

	public sealed partial class PjmlRoot : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, global::com.intuit.cg.fs.fps.ml.common.Content
	{
		public const string TAG = "PrintJobML";
		public const string TAG_FONT_OVERRIDE = "fontOverride";
		public const string XML_DEFAULT_NAMESPACE = "http://schemas.intuit.com/cg/services/filing";

		private static PjmlRoot emptyInstance;

		private Optional printSmartWorksheets;
		private Optional printAnnotations;
		private Optional printItemizations;
		private Optional printAllPages;
		private Optional maskPII;
		private Optional printDataOnly;
		private Optional horizontalOffset;
		private Optional verticalOffset;
		private Optional encryptionPassword;
		private Optional collectSignatures;
		private Optional skipFillSignatures;
		private Optional previewWatermark;
		private Optional nonFinalWatermark;
		private Optional noFileWatermark;
		private Optional noMailWatermark;
		private Optional eFileOnlyWatermark;
		private Optional maskPIIWatermark;
		private Optional customClientWatermark;
		private Optional fontColor;
		private Optional generateAttachments;
		private Optional generateApplicationPrintList;
		private Optional generateRequireActive;
		private Optional generateRequirePOR;
		private Optional generateCompliance;
		private Optional generateRequireFilterForms;
		private Optional generateFormsetIds;
		private Optional generateSpecial;
		private Optional filterPaths;
		private Container fontOverrides;
		private Optional printListML;
		private Container data;

		public static Builder builder()
		{
			// Each call starts a fresh PjmlRoot that only the returned builder fills.
			return Builder.create(new PjmlRoot());
		}

		public static PjmlRoot create(global::java.io.InputStream inXml)
		{
			// XML only, and with no masker.
			return PjmlRoot.create(inXml, null);
		}

		/// <summary>
		/// A job document may come as JSON or as XML: the first character that is not white space
		/// decides, an opening brace being JSON. The stream is read through a mark so that nothing is
		/// lost for the parser.
		/// </summary>
		public static PjmlRoot parseXmlOrJson(global::java.io.InputStream input, global::com.intuit.cg.fs.fps.ml.common.Validator masker)
		{
			// The wrapper is needed because isJson depends on mark and reset, which a plain stream
			// need not support. Both parsers must read from buffered and not from input, or the
			// bytes already pulled into the buffer would be lost to them.
			global::java.io.BufferedInputStream buffered = new global::java.io.BufferedInputStream(input);
			// The masker reaches only the XML path; fromJson is given the stream alone.
			return PjmlRoot.isJson(buffered) ? PjmlRoot.fromJson(buffered) : PjmlRoot.create(buffered, masker);
		}

		internal static bool isJson(global::java.io.InputStream buffered)
		{
			// The read limit of 8192 bytes bounds this look-ahead. If more bytes than that come
			// before the first significant character, the mark may be dropped, and reset then
			// throws an IOException instead of rewinding.
			buffered.mark(8192);
			int c = buffered.read();
			// Skips a byte order mark and white space before the first significant character.
			while (c == 0xEF || c == 0xBB || c == 0xBF || (c >= 0 && global::System.Char.IsWhiteSpace((char)c)))
			{
				// The three byte values are skipped one at a time and in any order, not only as
				// the full byte order mark sequence. A byte cast to char also passes IsWhiteSpace
				// when it is 0x85 or 0xA0, because .NET treats those chars as white space.
				c = buffered.read();
			}
			// Reset runs on both outcomes, so the chosen parser reads from the first byte, byte
			// order mark included.
			buffered.reset();
			// At end of stream c is -1, which also ends the loop. An empty or all-blank stream is
			// therefore treated as XML.
			return c == '{';
		}

		public Optional getPrintSmartWorksheets()
		{
			return this.printSmartWorksheets;
		}

		public Optional getPrintAnnotations()
		{
			return this.printAnnotations;
		}

		public Optional getPrintItemizations()
		{
			return this.printItemizations;
		}

		public Optional getPrintAllPages()
		{
			return this.printAllPages;
		}

		public Optional getMaskPII()
		{
			return this.maskPII;
		}

		public Optional getPrintDataOnly()
		{
			return this.printDataOnly;
		}

		public Optional getHorizontalOffset()
		{
			return this.horizontalOffset;
		}

		public Optional getVerticalOffset()
		{
			return this.verticalOffset;
		}

		public Optional getEncryptionPassword()
		{
			return this.encryptionPassword;
		}

		public Optional getCollectSignatures()
		{
			return this.collectSignatures;
		}

		public Optional getSkipFillSignatures()
		{
			return this.skipFillSignatures;
		}

		public Optional getPreviewWatermark()
		{
			return this.previewWatermark;
		}

		public Optional getNonFinalWatermark()
		{
			return this.nonFinalWatermark;
		}

		public Optional getNoFileWatermark()
		{
			return this.noFileWatermark;
		}

		public Optional getNoMailWatermark()
		{
			return this.noMailWatermark;
		}

		public Optional getEFileOnlyWatermark()
		{
			return this.eFileOnlyWatermark;
		}

		public Optional getMaskPIIWatermark()
		{
			return this.maskPIIWatermark;
		}

		public Optional getCustomClientWatermark()
		{
			return this.customClientWatermark;
		}

		public Optional getFontColor()
		{
			return this.fontColor;
		}

		public Optional getGenerateAttachments()
		{
			return this.generateAttachments;
		}

		public Optional getGenerateApplicationPrintList()
		{
			return this.generateApplicationPrintList;
		}

		public Optional getGenerateRequireActive()
		{
			return this.generateRequireActive;
		}

		public Optional getGenerateRequirePOR()
		{
			return this.generateRequirePOR;
		}

		public Optional getGenerateCompliance()
		{
			return this.generateCompliance;
		}

		public Optional getGenerateRequireFilterForms()
		{
			return this.generateRequireFilterForms;
		}

		public Optional getGenerateFormsetIds()
		{
			return this.generateFormsetIds;
		}

		public Optional getGenerateSpecial()
		{
			return this.generateSpecial;
		}

		public Optional getFilterPaths()
		{
			return this.filterPaths;
		}

		public Optional getPrintList()
		{
			return this.printListML;
		}

		public Container getData()
		{
			return this.data;
		}

		public Container getFontOverrides()
		{
			return this.fontOverrides;
		}

		/// <summary>
		/// The first data child that is a FormML document, or null when the job carries none.
		/// </summary>
		public global::com.intuit.cg.fs.fps.ml.form.FmlRoot getFormMl()
		{
			// Walks data in the container's iteration order and stops at the first FmlRoot. The
			// data field must hold a container here, or the call on null throws.
			global::java.util.Iterator iterator = this.data.iterator();
			while (iterator.hasNext())
			{
				object element = iterator.next();
				if (element is global::com.intuit.cg.fs.fps.ml.form.FmlRoot)
				{
					return (global::com.intuit.cg.fs.fps.ml.form.FmlRoot)element;
				}
			}
			// An empty container, or one with no FmlRoot in it, gives null and not an exception.
			return null;
		}

		public bool isMaskPII()
		{
			// Absent counts as false. A present value must be a java.lang.Boolean, or the cast
			// throws.
			return ((java.lang.Boolean)this.maskPII.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public bool hasOffset()
		{
			// An offset that is present but zero still counts, since only presence is tested.
			return this.horizontalOffset.isPresent() || this.verticalOffset.isPresent();
		}

		/// <summary>
		/// A print list is generated only when the job brings none of its own and names at least
		/// one of the generate options.
		/// </summary>
		public bool isPrintListGenerationRequired()
		{
			// Only presence is tested, never the value. For example, with no printListML and
			// generateAttachments holding Optional.of(false), this returns true. Once any
			// printListML is present it returns false, whatever the generate options hold.
			return !this.printListML.isPresent() && (this.generateAttachments.isPresent() || this.generateApplicationPrintList.isPresent() || this.generateRequireActive.isPresent() || this.generateRequirePOR.isPresent() || this.generateCompliance.isPresent() || this.generateRequireFilterForms.isPresent() || this.generateFormsetIds.isPresent() || this.generateSpecial.isPresent());
		}

		/// <summary>
		/// Records (non-filing forms) are left out only when compliance-only generation is asked for.
		/// </summary>
		public bool isGeneratePrintListNonFiling()
		{
			// The short-circuit means get() is reached only when the Optional is present, so an
			// absent option never throws here. Absent gives true, FILING gives false, and any
			// other compliance value gives true.
			return !this.generateCompliance.isPresent() || !PlmlCompliance.FILING.equals(this.generateCompliance.get());
		}

		public bool isGeneratePrintListAttachments()
		{
			// Absent counts as false. This differs from isPrintListGenerationRequired, where an
			// option holding false still counts because it is present.
			return ((java.lang.Boolean)this.generateAttachments.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public bool isGenerateApplicationPrintList()
		{
			// Absent counts as false.
			return ((java.lang.Boolean)this.generateApplicationPrintList.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public bool isGeneratePrintListRequirePOR()
		{
			// Absent counts as false.
			return ((java.lang.Boolean)this.generateRequirePOR.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public bool isGeneratePrintListRequireActive()
		{
			// Absent counts as false.
			return ((java.lang.Boolean)this.generateRequireActive.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		internal static Container assignData(PjmlRoot root, Container value)
		{
			// The whole container is replaced, not merged. The value is handed back so the call
			// can sit inside an expression.
			root.data = value;
			return value;
		}

		internal static Container assignFontOverrides(PjmlRoot root, Container value)
		{
			root.fontOverrides = value;
			return value;
		}

		internal static Optional assignPrintListML(PjmlRoot root, Optional value)
		{
			// Assigning an empty Optional removes the job's own print list.
			// isPrintListGenerationRequired then depends on the generate options alone.
			root.printListML = value;
			return value;
		}

		internal static Optional assignNoFileWatermark(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.noFileWatermark = value;
			return value;
		}

		internal static Optional assignNoMailWatermark(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.noMailWatermark = value;
			return value;
		}

		internal static Optional assignEFileOnlyWatermark(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.eFileOnlyWatermark = value;
			return value;
		}

		internal static Optional assignMaskPIIWatermark(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.maskPIIWatermark = value;
			return value;
		}

		internal static Optional assignCustomClientWatermark(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.customClientWatermark = value;
			return value;
		}

		internal static Optional assignFontColor(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.fontColor = value;
			return value;
		}

		internal static Optional assignGenerateAttachments(PjmlRoot pjmlRoot, Optional value)
		{
			// Any present value, false included, makes isPrintListGenerationRequired true when the
			// job carries no print list.
			pjmlRoot.generateAttachments = value;
			return value;
		}

		internal static Optional assignGenerateApplicationPrintList(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.generateApplicationPrintList = value;
			return value;
		}

		internal static Optional assignGenerateRequireActive(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.generateRequireActive = value;
			return value;
		}

		internal static Optional assignGenerateRequirePOR(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.generateRequirePOR = value;
			return value;
		}

		internal static Optional assignGenerateCompliance(PjmlRoot pjmlRoot, Optional value)
		{
			// isGeneratePrintListNonFiling compares this value with FILING.
			pjmlRoot.generateCompliance = value;
			return value;
		}

		internal static Optional assignGenerateRequireFilterForms(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.generateRequireFilterForms = value;
			return value;
		}

		internal static Optional assignGenerateFormsetIds(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.generateFormsetIds = value;
			return value;
		}

		internal static Optional assignGenerateSpecial(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.generateSpecial = value;
			return value;
		}

		internal static Optional assignFilterPaths(PjmlRoot pjmlRoot, Optional value)
		{
			pjmlRoot.filterPaths = value;
			return value;
		}

		private sealed class WritePrintListConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler;

			internal WritePrintListConsumer(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
			{
				this.handler = handler;
			}

			/// <summary>
			/// value must be a PlmlRoot, or the cast throws.
			/// </summary>
			public void accept(object value)
			{
				((PlmlRoot)value).serialize(this.handler);
			}
		}

		private sealed class WriteDataConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler;

			internal WriteDataConsumer(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
			{
				this.handler = handler;
			}

			/// <summary>
			/// value must be an XmlElement, or the cast throws.
			/// </summary>
			public void accept(object value)
			{
				((global::com.intuit.cg.fs.fps.ml.xml.XmlElement)value).serialize(this.handler);
			}
		}


		/// <summary>The XML text of the whole job (XmlElement's default toXml).</summary>
		public string toXml()
		{
			return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.toXml(this);
		}

		public partial class Builder : global::com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
		{
			/// <summary>Copies the attributes of source, which must be a PjmlRoot.</summary>
			public virtual Builder copyAttributes(global::com.intuit.cg.fs.fps.ml.common.Content source)
			{
				// The cast makes the call pick the PjmlRoot overload, so this does not recurse. A
				// source of any other Content type throws InvalidCastException.
				return this.copyAttributes((PjmlRoot)source);
			}

			internal static Builder create(PjmlRoot product)
			{
				return new Builder(product);
			}

			/// <summary>
			/// Adds a FormML document to the job's data.
			/// </summary>
			public virtual Builder formML(global::com.intuit.cg.fs.fps.ml.form.FmlRoot formML)
			{
				// The form goes into the same data container as the job's other data, which is
				// where getFormMl looks for it.
				return data(formML);
			}

			/// <summary>
			/// Each attribute has a Getter, a Setter and one or two Assign steps. The Getter reads
			/// the product's Optional. The Setter sends text through the builder's string overload.
			/// Assign parses stored text onto a product, and AssignValue stores a typed value.
			/// </summary>
			private sealed class PrintSmartWorksheetsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal PrintSmartWorksheetsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getPrintSmartWorksheets();
				}
			}

			private sealed class PrintSmartWorksheetsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintSmartWorksheetsSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printSmartWorksheets((string)value);
				}
			}

			private sealed class AssignPrintSmartWorksheets : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignPrintSmartWorksheets(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// The text is kept unparsed until accept, so parsing happens only when the
					// step is applied to a product.
					PjmlRoot.assignPrintSmartWorksheets((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(this.value));
				}
			}

			private sealed class AssignPrintSmartWorksheetsValue : global::java.util.function.Consumer
			{
				private readonly bool value;

				internal AssignPrintSmartWorksheetsValue(bool value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// Optional.of means this path always leaves the flag present, even when it is
					// false. The bool parameter gives it no way to clear the field.
					PjmlRoot.assignPrintSmartWorksheets((PjmlRoot)value, Optional.of(java.lang.Boolean.valueOf(this.value)));
				}
			}

			private sealed class PrintAnnotationsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal PrintAnnotationsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getPrintAnnotations();
				}
			}

			private sealed class PrintAnnotationsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintAnnotationsSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printAnnotations((string)value);
				}
			}

			private sealed class AssignPrintAnnotations : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignPrintAnnotations(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintAnnotations((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(this.value));
				}
			}

			private sealed class AssignPrintAnnotationsValue : global::java.util.function.Consumer
			{
				private readonly bool value;

				internal AssignPrintAnnotationsValue(bool value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintAnnotations((PjmlRoot)value, Optional.of(java.lang.Boolean.valueOf(this.value)));
				}
			}

			private sealed class PrintItemizationsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal PrintItemizationsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getPrintItemizations();
				}
			}

			private sealed class PrintItemizationsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintItemizationsSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printItemizations((string)value);
				}
			}

			private sealed class AssignPrintItemizations : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignPrintItemizations(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintItemizations((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(this.value));
				}
			}

			private sealed class AssignPrintItemizationsValue : global::java.util.function.Consumer
			{
				private readonly bool value;

				internal AssignPrintItemizationsValue(bool value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintItemizations((PjmlRoot)value, Optional.of(java.lang.Boolean.valueOf(this.value)));
				}
			}

			private sealed class PrintAllPagesGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal PrintAllPagesGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getPrintAllPages();
				}
			}

			private sealed class PrintAllPagesSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintAllPagesSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printAllPages((string)value);
				}
			}

			private sealed class AssignPrintAllPages : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignPrintAllPages(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintAllPages((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(this.value));
				}
			}

			private sealed class AssignPrintAllPagesValue : global::java.util.function.Consumer
			{
				private readonly bool value;

				internal AssignPrintAllPagesValue(bool value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintAllPages((PjmlRoot)value, Optional.of(java.lang.Boolean.valueOf(this.value)));
				}
			}

			private sealed class MaskPIIGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal MaskPIIGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getMaskPII();
				}
			}

			private sealed class MaskPIISetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal MaskPIISetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.maskPII((string)value);
				}
			}

			private sealed class AssignMaskPII : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignMaskPII(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignMaskPII((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(this.value));
				}
			}

			private sealed class AssignMaskPIIValue : global::java.util.function.Consumer
			{
				private readonly bool value;

				internal AssignMaskPIIValue(bool value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignMaskPII((PjmlRoot)value, Optional.of(java.lang.Boolean.valueOf(this.value)));
				}
			}

			private sealed class PrintDataOnlyGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal PrintDataOnlyGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getPrintDataOnly();
				}
			}

			private sealed class PrintDataOnlySetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintDataOnlySetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printDataOnly((string)value);
				}
			}

			private sealed class AssignPrintDataOnly : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignPrintDataOnly(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintDataOnly((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseBoolean(this.value));
				}
			}

			private sealed class AssignPrintDataOnlyValue : global::java.util.function.Consumer
			{
				private readonly bool value;

				internal AssignPrintDataOnlyValue(bool value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignPrintDataOnly((PjmlRoot)value, Optional.of(java.lang.Boolean.valueOf(this.value)));
				}
			}

			private sealed class HorizontalOffsetGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal HorizontalOffsetGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getHorizontalOffset();
				}
			}

			private sealed class HorizontalOffsetSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal HorizontalOffsetSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.horizontalOffset((string)value);
				}
			}

			private sealed class AssignHorizontalOffset : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignHorizontalOffset(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// Offsets are parsed as float. The typed path below wraps them in
					// java.lang.Float, which OffsetConverter expects.
					PjmlRoot.assignHorizontalOffset((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(this.value));
				}
			}

			private sealed class AssignHorizontalOffsetValue : global::java.util.function.Consumer
			{
				private readonly float value;

				internal AssignHorizontalOffsetValue(float value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignHorizontalOffset((PjmlRoot)value, Optional.of(java.lang.Float.valueOf(this.value)));
				}
			}

			private sealed class VerticalOffsetGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal VerticalOffsetGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getVerticalOffset();
				}
			}

			private sealed class VerticalOffsetSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal VerticalOffsetSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.verticalOffset((string)value);
				}
			}

			private sealed class AssignVerticalOffset : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignVerticalOffset(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignVerticalOffset((PjmlRoot)value, global::com.intuit.cg.fs.fps.ml.common.ContentBuilder.parseFloat(this.value));
				}
			}

			private sealed class AssignVerticalOffsetValue : global::java.util.function.Consumer
			{
				private readonly float value;

				internal AssignVerticalOffsetValue(float value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignVerticalOffset((PjmlRoot)value, Optional.of(java.lang.Float.valueOf(this.value)));
				}
			}

			private sealed class EncryptionPasswordGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal EncryptionPasswordGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getEncryptionPassword();
				}
			}

			private sealed class EncryptionPasswordSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal EncryptionPasswordSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.encryptionPassword((string)value);
				}
			}

			private sealed class AssignEncryptionPassword : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignEncryptionPassword(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// ofNullable lets a null password clear the field to empty, where Optional.of
					// would throw.
					PjmlRoot.assignEncryptionPassword((PjmlRoot)value, Optional.ofNullable(this.value));
				}
			}

			private sealed class CollectSignaturesGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal CollectSignaturesGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getCollectSignatures();
				}
			}

			private sealed class CollectSignaturesSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal CollectSignaturesSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.collectSignatures((string)value);
				}
			}

			private sealed class AssignCollectSignatures : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignCollectSignatures(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// map runs ParseBoolean only on present text. Null text leaves the field empty
					// without reaching the parser.
					PjmlRoot.assignCollectSignatures((PjmlRoot)value, Optional.ofNullable(this.value).map(new ParseBoolean()));
				}
			}

			private sealed class AssignCollectSignaturesValue : global::java.util.function.Consumer
			{
				private readonly java.lang.Boolean value;

				internal AssignCollectSignaturesValue(java.lang.Boolean value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// The value is a nullable java.lang.Boolean, so this step can clear the field
					// as well as set true or false. The print flags' typed steps take a bool and
					// cannot clear.
					PjmlRoot.assignCollectSignatures((PjmlRoot)value, Optional.ofNullable(this.value));
				}
			}

			private sealed class SkipFillSignaturesGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal SkipFillSignaturesGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getSkipFillSignatures();
				}
			}

			private sealed class SkipFillSignaturesSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal SkipFillSignaturesSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.skipFillSignatures((string)value);
				}
			}

			private sealed class AssignSkipFillSignatures : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignSkipFillSignatures(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// Null handling matches collectSignatures: absent text stays absent and is
					// never parsed.
					PjmlRoot.assignSkipFillSignatures((PjmlRoot)value, Optional.ofNullable(this.value).map(new ParseBoolean()));
				}
			}

			private sealed class AssignSkipFillSignaturesValue : global::java.util.function.Consumer
			{
				private readonly java.lang.Boolean value;

				internal AssignSkipFillSignaturesValue(java.lang.Boolean value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					PjmlRoot.assignSkipFillSignatures((PjmlRoot)value, Optional.ofNullable(this.value));
				}
			}

			private sealed class PreviewWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal PreviewWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getPreviewWatermark();
				}
			}

			private sealed class PreviewWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PreviewWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.previewWatermark((string)value);
				}
			}

			private sealed class AssignPreviewWatermark : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignPreviewWatermark(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// Watermark text is stored as given, with no parsing, and null clears it.
					PjmlRoot.assignPreviewWatermark((PjmlRoot)value, Optional.ofNullable(this.value));
				}
			}

			private sealed class NonFinalWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal NonFinalWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getNonFinalWatermark();
				}
			}

			private sealed class NonFinalWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal NonFinalWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.nonFinalWatermark((string)value);
				}
			}

			private sealed class AssignNonFinalWatermark : global::java.util.function.Consumer
			{
				private readonly string value;

				internal AssignNonFinalWatermark(string value)
				{
					this.value = value;
				}

				public void accept(object value)
				{
					// Stored as given, and null clears it.
					PjmlRoot.assignNonFinalWatermark((PjmlRoot)value, Optional.ofNullable(this.value));
				}
			}

			private sealed class NoFileWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal NoFileWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getNoFileWatermark();
				}
			}

			private sealed class NoFileWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal NoFileWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.noFileWatermark((string)value);
				}
			}

			private sealed class NoMailWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal NoMailWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getNoMailWatermark();
				}
			}

			private sealed class NoMailWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal NoMailWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.noMailWatermark((string)value);
				}
			}

			private sealed class EFileOnlyWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal EFileOnlyWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getEFileOnlyWatermark();
				}
			}

			private sealed class EFileOnlyWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal EFileOnlyWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.eFileOnlyWatermark((string)value);
				}
			}

			private sealed class MaskPIIWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal MaskPIIWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getMaskPIIWatermark();
				}
			}

			private sealed class MaskPIIWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal MaskPIIWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.maskPIIWatermark((string)value);
				}
			}

			private sealed class CustomClientWatermarkGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal CustomClientWatermarkGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getCustomClientWatermark();
				}
			}

			private sealed class CustomClientWatermarkSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal CustomClientWatermarkSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.customClientWatermark((string)value);
				}
			}

			private sealed class FontColorGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal FontColorGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getFontColor();
				}
			}

			private sealed class FontColorSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal FontColorSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.fontColor((string)value);
				}
			}

			private sealed class GenerateAttachmentsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateAttachmentsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateAttachments();
				}
			}

			private sealed class GenerateApplicationPrintListGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateApplicationPrintListGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateApplicationPrintList();
				}
			}

			private sealed class GenerateApplicationPrintListSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateApplicationPrintListSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateApplicationPrintList((string)value);
				}
			}

			private sealed class GenerateRequireActiveGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateRequireActiveGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateRequireActive();
				}
			}

			private sealed class GenerateRequireActiveSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateRequireActiveSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateRequireActive((string)value);
				}
			}

			private sealed class GenerateRequirePORGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateRequirePORGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateRequirePOR();
				}
			}

			private sealed class GenerateRequirePORSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateRequirePORSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateRequirePOR((string)value);
				}
			}

			private sealed class GenerateComplianceGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateComplianceGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateCompliance();
				}
			}

			private sealed class GenerateComplianceSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateComplianceSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateCompliance((string)value);
				}
			}

			private sealed class GenerateRequireFilterFormsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateRequireFilterFormsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateRequireFilterForms();
				}
			}

			private sealed class GenerateRequireFilterFormsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateRequireFilterFormsSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateRequireFilterForms((string)value);
				}
			}

			private sealed class GenerateFormsetIdsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal GenerateFormsetIdsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateFormsetIds();
				}
			}

			private sealed class GenerateFormsetIdsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateFormsetIdsSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateFormsetIds((string)value);
				}
			}

			private sealed class SpecialGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal SpecialGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getGenerateSpecial();
				}
			}

			private sealed class SpecialSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal SpecialSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// The builder method here is named special, while SpecialGetter reads
					// getGenerateSpecial.
					this.builder.special((string)value);
				}
			}

			private sealed class FilterPathsGetter : global::java.util.function.Supplier
			{
				private readonly PjmlRoot product;

				internal FilterPathsGetter(PjmlRoot product)
				{
					this.product = product;
				}

				public object get()
				{
					return this.product.getFilterPaths();
				}
			}

			private sealed class FilterPathsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal FilterPathsSetter(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.filterPaths((string)value);
				}
			}

			/// <summary>
			/// Built once from the job's attribute as a setter bound to this builder, or from a value
			/// as a step applied to the product through with.
			/// </summary>
			internal sealed class GenerateAttachmentsSetter : global::java.util.function.Consumer
			{
				private readonly Builder builder;
				private readonly java.lang.Boolean flag;

				internal GenerateAttachmentsSetter(Builder builder)
				{
					this.builder = builder;
				}

				internal GenerateAttachmentsSetter(java.lang.Boolean flag)
				{
					this.flag = flag;
				}

				public void accept(object value)
				{
					// The mode is chosen by which field is set. A non-null builder means the
					// text-attribute form. Otherwise the flag is assigned to the product, and a
					// null flag leaves generateAttachments empty.
					if (this.builder != null)
					{
						this.builder.generateAttachments((string)value);
					}
					else
					{
						// ofNullable keeps a null flag from throwing; the option is cleared
						// instead.
						PjmlRoot.assignGenerateAttachments((PjmlRoot)value, Optional.ofNullable(this.flag));
					}
				}
			}

			internal sealed class FontOverrideAdder : global::java.util.function.Consumer
			{
				private readonly Builder builder;
				private readonly global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case fontCase;

				internal FontOverrideAdder(Builder builder)
				{
					this.builder = builder;
				}

				internal FontOverrideAdder(global::com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case fontCase)
				{
					this.fontCase = fontCase;
				}

				public void accept(object value)
				{
					// This uses the same two modes as GenerateAttachmentsSetter. With a builder,
					// value is the font override's handler. Without one, value is the product.
					if (this.builder != null)
					{
						this.builder.fontOverride((ContentHandler)value);
					}
					else
					{
						PjmlRoot root = (PjmlRoot)value;
						// The field takes whatever add returns. fontOverrides must already hold a
						// container when this runs, or the call on null throws.
						root.fontOverrides = root.fontOverrides.add(this.fontCase);
					}
				}
			}

			internal sealed class DataAdder : global::java.util.function.Consumer
			{
				private readonly global::com.intuit.cg.fs.fps.ml.xml.XmlElement element;

				internal DataAdder(global::com.intuit.cg.fs.fps.ml.xml.XmlElement element)
				{
					this.element = element;
				}

				public void accept(object value)
				{
					PjmlRoot root = (PjmlRoot)value;
					// The field takes whatever add returns. data must already hold a container
					// when this runs.
					root.data = root.data.add(this.element);
				}
			}

			internal sealed class PrintListMLSetter : global::java.util.function.Consumer
			{
				private readonly PlmlRoot printList;

				internal PrintListMLSetter(PlmlRoot printList)
				{
					this.printList = printList;
				}

				/// <summary>
				/// A null print list clears printListML, leaving generation to the generate
				/// options.
				/// </summary>
				public void accept(object value)
				{
					((PjmlRoot)value).printListML = Optional.ofNullable(this.printList);
				}
			}

			private sealed class OffsetConverter : global::java.util.function.Function
			{
				internal OffsetConverter()
				{
				}

				public object apply(object value)
				{
					// value must be a java.lang.Float, which is what the offset Optionals hold.
					return global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)value);
				}
			}

			private sealed class PrintListBuilderSupplier : global::java.util.function.Supplier
			{
				internal PrintListBuilderSupplier()
				{
				}

				public object get()
				{
					// A new builder is made on every get; none is kept between calls.
					return PlmlRoot.builder();
				}
			}

			private sealed class FormBuilderSupplier : global::java.util.function.Supplier
			{
				internal FormBuilderSupplier()
				{
				}

				public object get()
				{
					// A new builder is made on every get; none is kept between calls.
					return global::com.intuit.cg.fs.fps.ml.form.FmlRoot.builder();
				}
			}

			private sealed class FontOverrideBuilderSupplier : global::java.util.function.Supplier
			{
				internal FontOverrideBuilderSupplier()
				{
				}

				public object get()
				{
					return Builder.newFontOverrideBuilder();
				}
			}

			private sealed class PrintListAdder : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintListAdder(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printListML((ContentHandler)value);
				}
			}

			private sealed class FormAdder : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal FormAdder(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Forms built from a handler reach the data container through data, the same
					// route formML takes.
					this.builder.data((ContentHandler)value);
				}
			}

			/// <summary>
			/// Each copier takes a present value out of a source's Optional and replays it through
			/// a typed builder overload. The flag and offset copiers unbox to bool or float.
			/// </summary>
			internal sealed class PrintSmartWorksheetsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintSmartWorksheetsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printSmartWorksheets(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class PrintAnnotationsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintAnnotationsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printAnnotations(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class PrintItemizationsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintItemizationsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printItemizations(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class MaskPIICopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal MaskPIICopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.maskPII(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class PrintAllPagesCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintAllPagesCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printAllPages(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class PrintDataOnlyCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PrintDataOnlyCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.printDataOnly(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class HorizontalOffsetCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal HorizontalOffsetCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.horizontalOffset(((java.lang.Float)value).floatValue());
				}
			}

			internal sealed class VerticalOffsetCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal VerticalOffsetCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.verticalOffset(((java.lang.Float)value).floatValue());
				}
			}

			internal sealed class EncryptionPasswordCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal EncryptionPasswordCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.encryptionPassword((string)value);
				}
			}

			internal sealed class CollectSignaturesCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal CollectSignaturesCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// The boxed Boolean is passed on as it is, to the nullable overload this
					// attribute uses.
					this.builder.collectSignatures((java.lang.Boolean)value);
				}
			}

			internal sealed class SkipFillSignaturesCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal SkipFillSignaturesCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.skipFillSignatures((java.lang.Boolean)value);
				}
			}

			internal sealed class PreviewWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal PreviewWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.previewWatermark((string)value);
				}
			}

			internal sealed class NonFinalWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal NonFinalWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.nonFinalWatermark((string)value);
				}
			}

			internal sealed class NoFileWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal NoFileWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.noFileWatermark((string)value);
				}
			}

			internal sealed class NoMailWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal NoMailWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.noMailWatermark((string)value);
				}
			}

			internal sealed class EFileOnlyWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal EFileOnlyWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.eFileOnlyWatermark((string)value);
				}
			}

			internal sealed class MaskPIIWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal MaskPIIWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.maskPIIWatermark((string)value);
				}
			}

			internal sealed class CustomClientWatermarkCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal CustomClientWatermarkCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.customClientWatermark((string)value);
				}
			}

			internal sealed class GenerateAttachmentsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateAttachmentsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// The boxed Boolean is passed on as it is, to the nullable overload this
					// attribute uses.
					this.builder.generateAttachments((java.lang.Boolean)value);
				}
			}

			internal sealed class GenerateApplicationPrintListCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateApplicationPrintListCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateApplicationPrintList(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class GenerateRequireActiveCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateRequireActiveCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateRequireActive(((java.lang.Boolean)value).booleanValue());
				}
			}

			internal sealed class GenerateRequirePORCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateRequirePORCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Unlike the other flag copiers, this one goes through text. toString gives
					// "true" or "false", and the string overload then parses that again.
					this.builder.generateRequirePOR(((java.lang.Boolean)value).toString());
				}
			}

			internal sealed class GenerateComplianceCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateComplianceCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// Compliance is copied as the PlmlCompliance value itself, not as text, so it
					// stays comparable with FILING.
					this.builder.generateCompliance((PlmlCompliance)value);
				}
			}

			internal sealed class GenerateRequireFilterFormsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateRequireFilterFormsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					// The Optional holds text for this attribute, so the value goes back through
					// the string overload.
					this.builder.generateRequireFilterForms((string)value);
				}
			}

			internal sealed class GenerateFormsetIdsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal GenerateFormsetIdsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.generateFormsetIds((string)value);
				}
			}

			internal sealed class SpecialCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal SpecialCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.special((string)value);
				}
			}

			internal sealed class FilterPathsCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal FilterPathsCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.filterPaths((string)value);
				}
			}

			internal sealed class FontColorCopier : global::java.util.function.Consumer
			{
				private readonly Builder builder;

				internal FontColorCopier(Builder builder)
				{
					this.builder = builder;
				}

				public void accept(object value)
				{
					this.builder.fontColor((string)value);
				}
			}

			internal sealed class PrintListFromJson : global::java.util.function.Function
			{
				internal PrintListFromJson()
				{
				}

				public object apply(object value)
				{
					// value must be the JsonObject of the print list, or the cast throws.
					return PlmlRoot.fromJson((JsonObject)value);
				}
			}

			/// <summary>
			/// The half of AssignNoFileWatermark that PjmlRoot.Consumers.cs leaves out: it holds
			/// the text and hands it to setNoFileWatermark.
			/// </summary>
			internal sealed partial class AssignNoFileWatermark
			{
				private readonly string value;

				internal AssignNoFileWatermark(string value)
				{
					this.value = value;
				}

				public void accept(object item)
				{
					Builder.setNoFileWatermark(this.value, (PjmlRoot)item);
				}
			}
		}
	}
}
