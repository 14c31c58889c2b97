/*
 * Models an abstract XML element that holds an optional font and an ordered collection of
 * field-info children (tables, fields and multi-fields), and builds it from parsed XML. While
 * parsing, the nested ContainerBuilder opens a child builder for each recognized child tag in
 * startChildElement. In endChildElement it builds that child and routes it to table, field or
 * font. Children are staged in an insertion-ordered map keyed by id, where a repeated field id is
 * merged into the earlier field, and build() then copies the staged values onto the product's
 * elements. For output, getChildElements lists the font first and then the elements, while the
 * remaining XML and content behaviour is forwarded to the shared XmlElement and Content default
 * methods.
 */
namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using global::com.intuit.cg.fs.fps.ml;
	using global::com.intuit.cg.fs.fps.ml.common;
	using global::com.intuit.cg.fs.fps.ml.fieldinfo;
	using global::com.intuit.cg.fs.fps.ml.xml;
	using global::com.intuit.cg.fs.fps.util;
	using global::IKVM.Attributes;
	using global::java.io;
	using global::java.lang;
	using global::java.util;
	using global::java.util.function;
	
	
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement"})]
	public abstract class FieldInfoContainer : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, 
		global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		
		// Empty until a font child is parsed or font() is called on the builder. The builder
		// writes this field directly on the product instead of staging it the way it stages
		// elements.
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsFont;>;")]
		protected internal global::java.util.Optional font;
		
		// Starts as the container from Containers.list(). After build(), it holds the builder's
		// staged elements appended to that container, with the result passed through immutable().
		[global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoElement;>;")]
		protected internal global::com.intuit.cg.fs.fps.util.Container elements;
		
		// Key the builder uses to detect repeated children: two elements with equal ids are
		// treated as the same entry in ContainerBuilder.element, where fields are merged and other
		// kinds keep the first one seen.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public abstract string getId();
		
		// Visitor hook for field-info visitors, implemented by subclasses; separate from the
		// XmlVisitor overload further down, which forwards to the XmlElement default.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public abstract bool accept(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoVisitor p0);
		
		// Returns the stored container itself rather than a copy; after build() that is the
		// container produced by immutable().
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldI" +
			"nfoElement;>;")]
		public virtual global::com.intuit.cg.fs.fps.util.Container getElements()
		{
			return this.elements;
		}
		
		// Passes the tag name to the base content and gives both fields empty defaults, so getFont
		// returns null and getChildElements returns an empty list for a product that never
		// received children.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                170,
                233,
                59,
                107,
                235,
                69})]
		protected internal FieldInfoContainer(string tagName) : 
				base(tagName)
		{
			this.font = global::java.util.Optional.empty();
			this.elements = global::com.intuit.cg.fs.fps.util.Containers.list();
		}
		
		// Unwraps the optional font, returning null instead of throwing when no font was set.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(38)]
		public virtual global::com.intuit.cg.fs.fps.ml.FpsFont getFont()
		{
			return ((global::com.intuit.cg.fs.fps.ml.FpsFont)(object)this.font.orElse(null));
		}
		
		// Builds a fresh mutable list on every call, so callers never alter the stored elements
		// through the result. A present font goes first, followed by every element in stored
		// order: a font plus elements [A, B] yields [font, A, B], and no font yields [A, B].
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>" +
			";")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                186,
                102,
                127,
                10,
                109})]
		public virtual global::com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			global::com.intuit.cg.fs.fps.util.Container list = global::com.intuit.cg.fs.fps.util.Containers.mutableList();
			global::java.util.Optional value = this.font;
			global::com.intuit.cg.fs.fps.util.Container mutableList = list;
			// Fails fast on a null list before it is captured by ContainerAdder, so the list the
			// adder writes to and the fallback value below are the same object.
			global::java.util.Objects.requireNonNull(((object)mutableList));
			// With a font present, map runs ContainerAdder and keeps the container returned by
			// add. Without one, orElse falls back to the untouched list, so both paths continue
			// with a list to append to.
			list = (global::com.intuit.cg.fs.fps.util.Container)(object)value.map((global::java.util.function.Function)(object)new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerAdder(mutableList)).orElse(((object)list));
			// The return value of addAll is reassigned, so this works whether addAll changes the
			// list in place or returns a new container.
			list = list.addAll(((global::com.intuit.cg.fs.fps.util.Container)this.elements));
			return list;
		}
		
		// The text form is the element's XML. XmlStreamHandler supplies a handler to
		// SerializeAction, which calls serialize on this element with it.
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(53)]
		protected internal override string generateToStringRepresentation()
		{
			return com.intuit.cg.fs.fps.ml.common.XmlStreamHandler.generateToStringRepresentation((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.SerializeAction(this));
		}
		
		// This override and the ones after it forward to the default methods shared by the
		// XmlElement and Content interfaces. Namespaces, attributes, immutability checks, child
		// lookup, visiting and XML writing therefore follow the same rules as other elements built
		// on those interfaces.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getPrefixNamespace()
		{
            return XmlElement.__DefaultMethods.getPrefixNamespace(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getDefaultNamespace()
		{
            return XmlElement.__DefaultMethods.getDefaultNamespace(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
            return XmlElement.__DefaultMethods.getNamespaces(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
            return XmlElement.__DefaultMethods.getProcessingInstructions(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getTextContent()
		{
            return XmlElement.__DefaultMethods.getTextContent(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getSuppliedAttribute(string p0)
		{
            return Content.__DefaultMethods.getSuppliedAttribute(this, p0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector p0)
		{
            Content.__DefaultMethods.collectAttributes(this, p0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool isImmutable()
		{
            return Content.__DefaultMethods.isImmutable(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual global::java.util.Optional getChildElement(string p0)
		{
            return XmlElement.__DefaultMethods.getChildElement(this, p0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual bool accept(global::com.intuit.cg.fs.fps.ml.xml.XmlVisitor p0)
		{
            return XmlElement.__DefaultMethods.accept(this, p0);
		}
		
		// Also the entry point SerializeAction calls when generateToStringRepresentation builds
		// the string form.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual void serialize(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler p0)
		{
            XmlElement.__DefaultMethods.serialize(this, p0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual void serializeTextContent(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler p0)
		{
            XmlElement.__DefaultMethods.serializeTextContent(this, p0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual void serializeChildren(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler p0)
		{
            XmlElement.__DefaultMethods.serializeChildren(this, p0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual string toXml()
		{
            return XmlElement.__DefaultMethods.toXml(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual void writeXml(global::java.io.OutputStream p0, bool p1)
		{
            XmlElement.__DefaultMethods.writeXml(this, p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(global::java.io.OutputStream p0, bool p1)
		{
            return XmlElement.__DefaultMethods.createWriteHandler(this, p0, p1);
		}
		
		// Builder that also acts as a content handler while XML is parsed. Child tags open
		// sub-builders, finished children are folded into this builder, and build() moves the
		// staged result onto the product handed to the constructor.
		[global::IKVM.Attributes.SignatureAttribute("<P:Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoContainer;>Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$DefaultBuilder<TP;Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoContainer$ContainerBuilder<TP;>;>;")]
		public class ContainerBuilder : global::com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder
		{
			
			/// <summary>
			/// Staging area keyed by element id. LinkedHashMap keeps first-insertion order, and
			/// putting a new value under an existing id keeps that id's original position.
			/// </summary>
			[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoEle" +
				"ment;>;")]
			internal global::java.util.Map elements;
			
			/// <summary>
			/// Null input is ignored and a new id is stored as-is. If the id already belongs to a
			/// FieldInfoField, the earlier field is reopened as a builder, the new element is
			/// merged in, and the merged field replaces it in the same position. If the existing
			/// entry is any other kind, the new element is not stored and the first one stays.
			/// Example: field A, table B, then field A again leaves the map as [merged A, B].
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoElement;)Lcom/intuit/cg/fs/fps/ml/f" +
				"ieldinfo/FieldInfoContainer$ContainerBuilder<TP;>;")]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    72,
                    134,
                    103,
                    114,
                    131,
                    144,
                    136,
                    108,
                    109,
                    103,
                    174})]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerBuilder element(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement newElement)
			{
				if ((object)newElement != null)
				{
					string id = newElement.getId();
					global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement existingElement = (global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement)((object)this.elements.get(((object)id)));
					if ((object)existingElement == null)
					{
						this.elements.put(((object)id), ((object)newElement));
					}
					else if (existingElement is global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField)
					{
						FieldInfoField.Builder builder = FieldInfoField.fieldInfoBuilder(((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField)(object)existingElement));
						// The new element is cast to FieldInfoField here, so a non-field that
						// reuses an earlier field's id makes this cast throw InvalidCastException.
						builder.merge(((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField)(object)newElement));
						global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField field = builder.build();
						this.elements.put(((object)id), ((object)field));
					}
				}
				return this;
			}
			
			/// <summary>
			/// Builds the child handler's product and stores it through element(), so tables follow
			/// the same id rules as fields. The built content must be a FieldInfoTable for the cast
			/// to succeed.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/common/ContentHandler;)Lcom/intuit/cg/fs/fps/ml/fieldinfo" +
				"/FieldInfoContainer$ContainerBuilder<TP;>;")]
			[global::IKVM.Attributes.LineNumberTableAttribute(112)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerBuilder table(global::com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
			{
				return this.element(((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoTable)(object)handler.build()));
			}
			
			/// <summary>
			/// endChildElement also sends "fields" children here. The built content is cast to
			/// FieldInfoField and then stored or merged by id through element().
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/common/ContentHandler;)Lcom/intuit/cg/fs/fps/ml/fieldinfo" +
				"/FieldInfoContainer$ContainerBuilder<TP;>;")]
			[global::IKVM.Attributes.LineNumberTableAttribute(117)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerBuilder field(global::com.intuit.cg.fs.fps.ml.common.ContentHandler handler)
			{
				return this.element(((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField)(object)handler.build()));
			}
			
			/// <summary>
			/// Sets the font directly on the product instead of staging it. A null argument leaves
			/// an empty optional, and a later call replaces an earlier font.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/FpsFont;)Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoCo" +
				"ntainer$ContainerBuilder<TP;>;")]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    93,
                    118})]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerBuilder font(global::com.intuit.cg.fs.fps.ml.FpsFont font)
			{
				((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer)(object)this.getProduct()).font = global::java.util.Optional.ofNullable(((object)font));
				return this;
			}
			
			/// <summary>
			/// Hands ElementsApplier to with() before calling the base build, so the staged
			/// elements reach the product through addElementsTo; the product returned by the base
			/// build is cast back to FieldInfoContainer.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("()TP;")]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    100,
                    114})]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer build()
			{
				this.with(((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerBuilder.ElementsApplier(this)));
				return ((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer)(object)base.build());
			}
			
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTableAttribute(150)]
			private void addElementsTo(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer _parent)
			{
				// Appends the map's values in insertion order after whatever the product already
				// held, then stores the result of immutable() back on the product.
				_parent.elements = _parent.elements.addAll(this.elements.values()).immutable();
			}

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("(TP;)V")]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    15,
                    233,
                    60,
                    235,
                    69})]
			public ContainerBuilder(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer product) : 
					base(product)
			{
				// Each builder gets its own empty map, so elements staged by one builder never
				// reach another builder's product.
				this.elements = new global::java.util.LinkedHashMap();
			}
			
			/// <summary>
			/// Returns a fresh builder for each recognized child tag ("table", "field", "fields"
			/// and "font"), primed with that tag's attributes. Any other tag returns null. The name
			/// comparison is exact and case-sensitive.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    21,
                    141,
                    142,
                    141,
                    142,
                    141,
                    142,
                    141,
                    174})]
			public override global::com.intuit.cg.fs.fps.ml.common.ContentHandler startChildElement(string prefixNamespace, string name, global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				if (global::java.lang.String.instancehelper_equals(name, ((object)"table")))
				{
					return FieldInfoTable.builder().supplyAttributes(atts);
				}
				if (global::java.lang.String.instancehelper_equals(name, ((object)"field")))
				{
					return FieldInfoField.fieldInfoBuilder().supplyAttributes(atts);
				}
				if (global::java.lang.String.instancehelper_equals(name, ((object)"fields")))
				{
					return FieldInfoMultiField.multiFieldBuilder().supplyAttributes(atts);
				}
				if (global::java.lang.String.instancehelper_equals(name, ((object)"font")))
				{
					return ((DefaultContent.DefaultBuilder)FpsFont.builder()).supplyAttributes(atts);
				}
				return null;
			}
			
			/// <summary>
			/// Dispatches on the finished child's tag name. Tables go to table(), both "field" and
			/// "fields" go to field(), and a font is built and set through font(). Other tags are
			/// ignored.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                    44,
                    135,
                    141,
                    138,
                    154,
                    138,
                    141,
                    146})]
			public override void endChildElement(global::com.intuit.cg.fs.fps.ml.common.ContentHandler childHandler)
			{
				string childTag = childHandler.getTagName();
				// Comparing from the literal side means a null tag name simply matches none of the
				// branches.
				if (global::java.lang.String.instancehelper_equals("table", ((object)childTag)))
				{
					this.table(childHandler);
				}
				else if (global::java.lang.String.instancehelper_equals("field", ((object)childTag)) || global::java.lang.String.instancehelper_equals("fields", ((object)childTag)))
				{
					this.field(childHandler);
				}
				else if (global::java.lang.String.instancehelper_equals("font", ((object)childTag)))
				{
					this.font(((com.intuit.cg.fs.fps.ml.FpsFont)(object)childHandler.build()));
				}
			}


            /// <summary>
            /// Returns the product of build() as a Content, so a caller holding this builder
            /// through its base type still gets the staged elements applied.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
			[global::IKVM.Attributes.LineNumberTableAttribute(59)]
			public override global::com.intuit.cg.fs.fps.ml.common.Content __n54dadc30d9a157bc2a2072c3()
			{
				return this.build();
			}
			
			
			/// <summary>
			/// Consumer passed to with() in build(). It receives the product and hands it to the
			/// owning builder's addElementsTo.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
			internal sealed class ElementsApplier : global::java.util.function.Consumer
			{
				
				private readonly global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer.ContainerBuilder builder;
				
				internal ElementsApplier(ContainerBuilder builder)
				{
					this.builder = builder;
				}
				
				public void accept(object p0)
				{
                    // The argument must be a FieldInfoContainer, otherwise this cast throws
                    // InvalidCastException.
                    this.builder.addElementsTo((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer)p0);
				}
				
				/// <summary>
				/// Composition forwards to the Consumer interface's shared default.
				/// </summary>
				[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer p0)
				{
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(((java.util.function.Consumer)this), p0);
				}
			}
		}
		
		// Function used by getChildElements to add a present font to the captured list. It returns
		// whatever add returns, and that value becomes the list used afterwards.
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		private sealed class ContainerAdder : global::java.util.function.Function
		{
			
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal ContainerAdder(global::com.intuit.cg.fs.fps.util.Container p0)
			{
				this.container = p0;
			}
			
			public object apply(object p0)
			{
				return this.container.add(((global::com.intuit.cg.fs.fps.ml.FpsFont)p0));
			}
			
			/// <summary>
			/// compose and andThen forward to the Function interface's shared defaults.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
			public global::java.util.function.Function compose(global::java.util.function.Function p0)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(((java.util.function.Function)this), p0);
			}
			
			[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
			public global::java.util.function.Function andThen(global::java.util.function.Function p0)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(((java.util.function.Function)this), p0);
			}
		}
		
		// Consumer given to XmlStreamHandler.generateToStringRepresentation. When given a handler,
		// it serializes the owning element into that handler.
		[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
		private sealed class SerializeAction : global::java.util.function.Consumer
		{
			
			private readonly global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer owner;
			
			internal SerializeAction(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoContainer p0)
			{
				this.owner = p0;
			}
			
			public void accept(object p0)
			{
                ((XmlElement)this.owner).serialize(((global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler)p0));
			}
			
			/// <summary>
			/// Composition forwards to the Consumer interface's shared default.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer p0)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(((java.util.function.Consumer)this), p0);
			}
		}
	}
}
