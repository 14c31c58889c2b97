/*
 * Gives a print-job document root its shared empty instance, a set of static helpers that each
 * append one named JSON member to a member container, a copy builder, boolean accessors that treat
 * an absent optional flag as false, and JSON and XML output. A copy always starts from
 * builder().copyAttributes(source); only for Depth.DEEP does it also re-add the print list, every
 * data element and every font override to the new builder through small reference callbacks.
 * toJson wraps toJsonObject() under a single "PrintJobML" member and writes it to a string, while
 * toString returns XML. Builder.build applies the FreezeFontOverrides and FreezeData steps before
 * handing off to the base build. The remaining interface members forward to the shared default
 * implementations of XmlElement and Content.
 */
namespace com.intuit.cg.fs.fps.ml.printjob
{
	public sealed partial class PjmlRoot : com.intuit.cg.fs.fps.ml.common.DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement, com.intuit.cg.fs.fps.ml.common.Content
	{
		
		/// <summary>
		/// Runs once, before the type is first used, and builds the instance that EMPTY returns by
		/// calling build() on a fresh builder with no setters applied, so every optional setting of
		/// that instance is whatever the builder leaves unset.
		/// </summary>
		static PjmlRoot()
		{
			PjmlRoot.emptyInstance = com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.builder().build();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(387)]
		private static void addCustomClientWatermark(global::com.intuit.cg.fs.fps.util.Container members, string value)
		{
			// The member key is the fixed string "customClientWatermark" and the value is passed
			// through unchanged; the helper only appends and does not check whether the container
			// already holds a member with this key.
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("customClientWatermark", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(389)]
		private static void addFontColor(global::com.intuit.cg.fs.fps.util.Container members, string value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("fontColor", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(391)]
		private static void addGenerateAttachments(global::com.intuit.cg.fs.fps.util.Container members, java.lang.Boolean value)
		{
			// Boolean helpers pass the boxed java.lang.Boolean as is, so the member carries a JSON
			// boolean rather than its text form.
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateAttachments", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(392)]
		private static void addGenerateApplicationPrintList(global::com.intuit.cg.fs.fps.util.Container members, java.lang.Boolean value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateApplicationPrintList", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(393)]
		private static void addGenerateRequireActive(global::com.intuit.cg.fs.fps.util.Container members, java.lang.Boolean value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateRequireActive", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(394)]
		private static void addGenerateRequirePOR(global::com.intuit.cg.fs.fps.util.Container members, java.lang.Boolean value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateRequirePOR", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(395)]
		private static void addGenerateCompliance(global::com.intuit.cg.fs.fps.util.Container members, com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance value)
		{
			// The compliance value is written as its toString() text, not as a nested JSON object,
			// and the call dereferences value, so a null argument fails here instead of producing
			// an empty member.
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateCompliance", value.toString()));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(396)]
		private static void addGenerateRequireFilterForms(global::com.intuit.cg.fs.fps.util.Container members, string value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateRequireFilterForms", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(397)]
		private static void addGenerateFormsetIds(global::com.intuit.cg.fs.fps.util.Container members, string value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("generateFormsetIds", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(399)]
		private static void addSpecial(global::com.intuit.cg.fs.fps.util.Container members, string value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("special", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(400)]
		private static void addFilterPaths(global::com.intuit.cg.fs.fps.util.Container members, string value)
		{
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("filterPaths", value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(402)]
		private static void addPrintList(global::com.intuit.cg.fs.fps.util.Container members, com.intuit.cg.fs.fps.ml.json.JsonObject value)
		{
			// The cast to JsonElement picks the JsonMember constructor that embeds the print list
			// as a nested JSON object under "PrintListML" rather than as a string value.
			members.add(new com.intuit.cg.fs.fps.ml.json.JsonMember("PrintListML", (com.intuit.cg.fs.fps.ml.json.JsonElement) value));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			66, 108, 141, 125, 125, 157})]
		public static global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder(global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot source, global::com.intuit.cg.fs.fps.ml.common.Depth depth)
		{
			// copyAttributes copies the source's attribute-level settings; for any depth other
			// than DEEP, including a null depth, this is all the returned builder holds, and the
			// print list, data and font overrides are left out.
			global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder builder = global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.builder().copyAttributes((global::com.intuit.cg.fs.fps.ml.common.Content) source);
			// DEEP.equals(depth) is called on the constant, so a null depth simply compares
			// unequal and yields a shallow copy.
			if (global::com.intuit.cg.fs.fps.ml.common.Depth.DEEP.equals((object) depth))
			{
				global::java.util.Optional printList = source.getPrintList();
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder printListHandler = builder;
				// The null check on the builder happens before the callback is built, matching a
				// method-reference capture, so a null target fails at once rather than later
				// inside ifPresent.
				global::java.util.Objects.requireNonNull(printListHandler);
				// ifPresent invokes the callback only when the source has a print list, so an
				// absent print list leaves the copy with none rather than an empty one.
				printList.ifPresent(new PjmlRoot.PrintListMLReference(printListHandler));
				global::com.intuit.cg.fs.fps.util.Container container = source.getData();
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder contentHandler = builder;
				// Each element of the source's data container is passed to the builder's content
				// handler one at a time, in the container's iteration order; an empty container
				// adds nothing.
				global::java.util.Objects.requireNonNull(contentHandler);
				((global::com.intuit.cg.fs.fps.util.Container) container).forEach(new PjmlRoot.DataReference(contentHandler));
				global::com.intuit.cg.fs.fps.util.Container container2 = source.getFontOverrides();
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder contentHandler2 = builder;
				// Font overrides are re-added the same way after the data, so a deep copy rebuilds
				// all three collections from the source rather than sharing them.
				global::java.util.Objects.requireNonNull(contentHandler2);
				((global::com.intuit.cg.fs.fps.util.Container) container2).forEach(new PjmlRoot.FontOverrideReference(contentHandler2));
			}
			return builder;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isPrintSmartWorksheets()
		{
			// An unset flag reads as false: orElse supplies Boolean.FALSE when the Optional is
			// empty, and a present value is unboxed. For example, a root built with no
			// printSmartWorksheets value returns false, while one built with true returns true.
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getPrintSmartWorksheets()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isPrintAnnotations()
		{
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getPrintAnnotations()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isPrintItemizations()
		{
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getPrintItemizations()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isPrintAllPages()
		{
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getPrintAllPages()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isPrintDataOnly()
		{
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getPrintDataOnly()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isPreview()
		{
			// Unlike the other is-accessors, preview has no boolean flag of its own: it is true
			// whenever the previewWatermark field holds any value, whatever that value is, and
			// false only when the Optional is empty.
			return ((global::java.util.Optional) this.previewWatermark).isPresent();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isCollectSignatures()
		{
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getCollectSignatures()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isSkipFillSignatures()
		{
			return ((java.lang.Boolean) ((global::java.util.Optional) this.getSkipFillSignatures()).orElse((object) java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[global::java.lang.Deprecated]
		[global::System.Obsolete]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public global::java.util.Optional getGeneratePrintListFormsetIds()
		{
			// Returns the same generateFormsetIds Optional that the rest of the class uses, so
			// this accessor and the current one always agree.
			return this.generateFormsetIds;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(296)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public override global::java.util.Optional getDefaultNamespace()
		{
			// The default namespace is a fixed constant and is always present, regardless of the
			// instance's state.
			return global::java.util.Optional.of((object) "http://schemas.intuit.com/cg/services/filing");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(332)]
		public override string toString()
		{
			// toString yields the XML form of the document, not JSON; callers that need JSON must
			// use toJson or writeJson.
			return this.toXml();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			160, 223, 127, 0, 135, 102, 136, 123, 232, 61, 
			223, 18})]
		public string toJson()
		{
			// The document's own JSON object is nested under a single top-level "PrintJobML"
			// member, so the output has the shape {"PrintJobML": {...}} rather than the bare
			// object.
			global::com.intuit.cg.fs.fps.util.Container container = global::com.intuit.cg.fs.fps.util.Containers.list((object[]) new com.intuit.cg.fs.fps.ml.json.JsonMember[] {
						new com.intuit.cg.fs.fps.ml.json.JsonMember("PrintJobML", (com.intuit.cg.fs.fps.ml.json.JsonElement) this.toJsonObject())});
			global::com.intuit.cg.fs.fps.ml.json.JsonObject json = new global::com.intuit.cg.fs.fps.ml.json.JsonObject(container);
			global::java.io.StringWriter writer = new global::java.io.StringWriter();
			// The string is built in memory: JsonWriter writes into the StringWriter, whose buffer
			// becomes the method's result.
			global::com.intuit.cg.fs.fps.ml.json.JsonWriter jsonWriter = new global::com.intuit.cg.fs.fps.ml.json.JsonWriter(writer, true);
			try
			{
				jsonWriter.append(json);
			}
			catch (global::System.Exception ex)
			{
				// On a failed append the writer is still closed, and any exception thrown by close
				// is attached to the original one as suppressed before that original is rethrown,
				// so the first failure is the one the caller sees.
				try
				{
					jsonWriter.close();
				}
				catch (global::System.Exception suppressed)
				{
					global::java.lang.Throwable.instancehelper_addSuppressed(ex, suppressed);
				}
				throw;
			}
			// Closing comes before reading the buffer, so the returned string is taken only after
			// the writer has finished its work.
			jsonWriter.close();
			return writer.toString();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 55, 130, 112})]
		public void writeJson(global::java.io.OutputStream @out, bool prettyPrint)
		{
			// Passes the bare toJsonObject() result, without the "PrintJobML" wrapper that toJson
			// adds; what the three-argument overload writes around it is decided there.
			this.writeJson(@out, this.toJsonObject(), prettyPrint);
		}
		
		[global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<Lcom/intuit/cg/fs/fps/ml/printjob/PjmlRoot;Lcom/intuit/cg/fs/fps/ml/printjob/PjmlRoot$Builder;>;")]
		public partial class Builder : com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
		{
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
				162, 33, 113, 113})]
			public virtual com.intuit.cg.fs.fps.ml.printjob.PjmlRoot build()
            {
			    // The two freeze steps are applied through with before base.build(), so they act
			    // on the font overrides and data gathered by earlier fontOverride and data calls,
			    // and the built root is produced only after both have run.
			    this.with(new PjmlRoot.Builder.FreezeFontOverrides());
			    this.with(new PjmlRoot.Builder.FreezeData());
			    return (PjmlRoot)base.build();
			}
			
			/// <summary>
			/// The constructor is private and only passes its argument on to the base builder, so
			/// callers obtain builders through the static builder factories.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
				161, 41, 105})]
			private Builder(com.intuit.cg.fs.fps.ml.printjob.PjmlRoot b)
			: base(b)
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			[global::IKVM.Attributes.LineNumberTableAttribute(653)]
			private void data(com.intuit.cg.fs.fps.ml.common.ContentHandler b)
			{
				// Builds the handler's content and adds the result through the public data
				// overload; the cast means the built content must be an XmlElement, or this call
				// fails before anything is added.
				this.data((com.intuit.cg.fs.fps.ml.xml.XmlElement) b.build());
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(600)]
			public global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder generateAttachments(java.lang.Boolean value)
			{
			    // Each public builder method wraps its argument in a step object and applies it
			    // through with, then casts the result back to Builder so calls can be chained.
			    return (PjmlRoot.Builder) with(new PjmlRoot.Builder.GenerateAttachmentsSetter(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(652)]
			public global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder data(com.intuit.cg.fs.fps.ml.xml.XmlElement data)
            {
			    // Each call applies one DataAdder step for the given element; the deep copy in
			    // builder(source, depth) reaches this path once for every data element of the
			    // source.
			    return (PjmlRoot.Builder) with(new PjmlRoot.Builder.DataAdder(data));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(646)]
			public global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder fontOverride(com.intuit.cg.fs.fps.ml.formatter.FmtSwitch.Case value)
			{
			    // Takes a single formatter switch case per call; a deep copy reaches this method
			    // through FontOverrideReference once for every font override of the source.
			    return (PjmlRoot.Builder) with(new PjmlRoot.Builder.FontOverrideAdder(value));
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(649)]
			public global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.Builder printListML(com.intuit.cg.fs.fps.ml.printlist.PlmlRoot printListML)
			{
			    // A deep copy feeds the source's print list here through PrintListMLReference, and
			    // only when that print list is present.
			    return (PjmlRoot.Builder) with(new PjmlRoot.Builder.PrintListMLSetter(printListML));
			}
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getPrefixNamespace()
		{
			// This and the following XmlElement members pass this to the interface's shared
			// default implementation, so their behaviour is that default and is not specific to
			// the print-job root.
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getNamespaces(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getTextContent()
		{
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getTextContent(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getSuppliedAttribute(string name)
		{
			// The Content members likewise forward to Content's shared defaults, so attribute
			// lookup, attribute collection and the immutability check follow those defaults.
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getSuppliedAttribute(this, name);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override void collectAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector collector)
		{
		    com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.collectAttributes(this, collector);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool isImmutable()
		{
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::java.util.Optional getChildElement(string tag)
		{
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElement(this, tag);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElements(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public bool accept(com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
		{
			// Visiting and serialising go through the same XmlElement defaults, so the XML that
			// toString returns is shaped by those shared routines.
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.accept(this, visitor);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public void serialize(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
		{
			com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serialize(this, handler);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public void serializeTextContent(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
		{
			com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeTextContent(this, handler);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public void serializeChildren(com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
		{
			com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeChildren(this, handler);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(global::java.io.OutputStream @out, bool headerOnNewLine)
		{
			return com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.createWriteHandler(this, @out, headerOnNewLine);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static com.intuit.cg.fs.fps.ml.printjob.PjmlRoot EMPTY {
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get {
				// Every read returns the same instance created in the static constructor, so EMPTY
				// is one shared object rather than a new root on each access.
				return com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.emptyInstance;
			}
		}
	}
}
