/*
 * Models one `item` element of a template form as a node in a composite element tree. It carries a
 * field type, a link to its parent element and a copy count. A nested Builder creates the item
 * with its identity, then fills these private fields through the static assign helpers, either
 * directly or from parsed attributes. When the item is written out, collectAttributes emits the
 * id, the schema-instance type and, when positive, the copy count. getRoot climbs the parent chain
 * to the TemplateFormML root.
 */
using FieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;
namespace com.intuit.cg.fs.fps.ml.templateform {
	
	
	[global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement<Lcom/intuit/cg/fs/fps/ml/templateform" +
		"/TfmlElement;>;Lcom/intuit/cg/fs/fps/ml/templateform/TfmlElement;")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
			"com.intuit.cg.fs.fps.ml.templateform.TfmlElement"})]
	public sealed class TfmlItem : global::com.intuit.cg.fs.fps.ml.common.CompositeElement, TfmlElement, global::com.intuit.cg.fs.fps.ml.common.Element, global::com.intuit.cg.fs.fps.ml.common.Content, global::com.intuit.cg.fs.fps.identity.Identifiable {
		
		public const string TAG = "item";
		
		public const string ATTR_ID = "id";
		
		public const string ATTR_XSI = "xsi";
		
		public const string ATTR_TYPE = "type";
		
		// Qualified form of the type attribute; collectAttributes and supplyAttributes use the
		// namespace URI plus ATTR_TYPE instead of this prefixed name.
		public const string ATTR_XSI_TYPE = "xsi:type";
		
		public const string ATTR_COPY = "copy";
		
		// Defaults to FieldType.Text in the constructor, and Builder.type keeps it non-null by
		// mapping null back to Text.
		private FieldType type;
		
		// Set only through assignParent; it stays null until Builder.parent is called, and getRoot
		// then returns null.
		private TfmlElement parent;
		
		// Zero means no copy attribute is written; only values above zero reach the output.
		private int copy;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
				159,
				175,
				238,
				58,
				139,
				231,
				69})]
		private TfmlItem(global::com.intuit.cg.fs.fps.identity.Item.FullId fullId)
			: base("item", fullId) {
			// Text is the fallback type for items whose source has no xsi:type attribute.
			this.type = FieldType.Text;
			this.copy = 0;
		}
		
		public TfmlElement getParent() {
			return this.parent;
		}
		
		public FieldType getFieldType() {
			return this.type;
		}
		
		public int getCopy() {
			return this.copy;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
				3,
				135,
				159,
				0,
				172})]
		public TfmlRoot getRoot() {
			// With no parent the null value falls through the check and is cast and returned as a
			// null root.
			object element = (object)this.getParent();
			// A parent tagged TemplateFormML is itself the root and is returned directly; any
			// other parent is asked for its own root. For item → group → TemplateFormML, this
			// hands the lookup to the group's getRoot.
			if (element != null && !global::java.lang.String.instancehelper_equals("TemplateFormML", (object)((com.intuit.cg.fs.fps.ml.templateform.TfmlElement)element).getTagName()))
				element = (object)((TfmlElement)element).getRoot();
			// The cast throws InvalidCastException if the element reached is not a TfmlRoot.
			return (TfmlRoot)element;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
				16,
				119,
				119,
				137,
				146})]
		public override void collectAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes) {
			// The id attribute holds the value of the full id built in the Builder constructor
			// from the parent id and the id text.
			attributes.addAttribute(TfmlItem.ATTR_ID, (object)base.getFullId().getValue());
			// The field type is written as the type attribute in the XML Schema instance
			// namespace, so it appears as xsi:type.
			attributes.addAttribute("http://www.w3.org/2001/XMLSchema-instance", TfmlItem.ATTR_TYPE, (object)this.getFieldType());
			// Copy 0 (the default) or any negative value leaves the attribute out; copy 2 writes
			// copy="2".
			if (this.copy > 0)
				attributes.addAttribute(TfmlItem.ATTR_COPY, this.getCopy());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(77)]
		public bool accept(TfmlVisitor visitor) {
			// Double dispatch: the visitor's item handler decides the result, and the item adds no
			// logic of its own.
			return visitor.visitItem(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(18)]
		internal TfmlItem(global::com.intuit.cg.fs.fps.identity.Item.FullId fullId, AccessMarker marker)
			: this(fullId) {
		}
		
		// The three static assign helpers let the nested Builder write private fields of the item
		// under construction; each returns the value it stored.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.LineNumberTableAttribute(18)]
		internal static TfmlElement assignParent(TfmlItem item, TfmlElement value) {
			item.parent = value;
			return value;
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.LineNumberTableAttribute(18)]
		internal static FieldType assignType(TfmlItem item, FieldType value) {
			item.type = value;
			return value;
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.LineNumberTableAttribute(18)]
		internal static int assignCopy(TfmlItem item, int value) {
			item.copy = value;
			return value;
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getPrefixNamespace() {
			// These overrides forward to the shared Content default implementations, passing this
			// item, so namespaces, attributes, text and mode follow the common element behaviour.
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getOptionalPrefixNamespace(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getDefaultNamespace() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getDefaultNamespace(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getNamespaces() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getNamespaces(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getProcessingInstructions(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getProcessingInstruction(string name) {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getProcessingInstruction(this, name);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getTextContent() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getOptionalTextContent(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container getAttributes() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getAttributes(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::java.util.Optional getAttribute(string name) {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getAttribute(this, name);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override global::com.intuit.cg.fs.fps.util.Container.Mode getMode() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getMode(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public override bool isImmutable() {
			return com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.EnclosingMethodAttribute(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class AccessMarker {
			
			internal AccessMarker() {
				throw null;
			}
		}
		
		[global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement$Builder<Lcom/intuit/cg/fs/fps/ml/templa" +
			"teform/TfmlElement;Lcom/intuit/cg/fs/fps/ml/templateform/TfmlItem;>;")]
		public class Builder : global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder {
			
			/// <summary>
			/// The setters below write into the element returned by access(), cast to TfmlItem, and
			/// return the builder so calls can be chained.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
					63,
					124})]
			public virtual Builder type(FieldType value) {
				// A null argument resets the type to Text, so getFieldType never returns null
				// after this call.
				TfmlItem.assignType((TfmlItem)(object)this.access(), (object)value != null ? value : FieldType.Text);
				return this;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
					69,
					114})]
			public virtual Builder copy(int value) {
				// No range check is applied; negative or zero values are stored but left out by
				// collectAttributes.
				TfmlItem.assignCopy((TfmlItem)(object)this.access(), value);
				return this;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
					46,
					145,
					131,
					173,
					141,
					183})]
			public virtual Builder supplyAttributes(com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts) {
				// Reads the attributes of a parsed element and turns them into setter calls; type
				// is set before copy.
				string xsiType = atts.getValue("http://www.w3.org/2001/XMLSchema-instance", TfmlItem.ATTR_TYPE);
				// A missing xsi:type keeps the current type; a present one goes through
				// FieldType.fromString, whose handling of unknown text is decided there.
				if (xsiType != null)
					this.type(FieldType.fromString(xsiType));
				// The copy value is read twice, once to test for presence and once to parse it.
				if (atts.getValue(TfmlItem.ATTR_COPY) != null)
					this.copy(global::java.lang.Integer.parseInt(atts.getValue(TfmlItem.ATTR_COPY)));
				return this;
			}
			
			/// <summary>
			/// The item is created at once with a full id of type ITEM, built from the parent's
			/// full id and the local id text, and then passed to the base builder.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
					34,
					122})]
			public Builder(global::com.intuit.cg.fs.fps.identity.Item.FullId parentId, string idValue)
				: base(new TfmlItem(com.intuit.cg.fs.fps.identity.Item.Type.ITEM.createId(parentId, idValue), (TfmlItem.AccessMarker)null)) {
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
					39,
					114})]
			public virtual Builder parent(TfmlElement parent) {
				// Only the parent reference is stored here; getRoot depends on it to reach the
				// root element.
				TfmlItem.assignParent((TfmlItem)(object)this.access(), parent);
				return this;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::IKVM.Attributes.LineNumberTableAttribute(80)]
			public virtual global::com.intuit.cg.fs.fps.ml.common.Content.Handler __n2662c1e7c048a17f51898627(com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts) {
				// Returns the same builder that supplyAttributes returns, so a caller that holds a
				// Content.Handler gets the TfmlItem builder's attribute handling.
				return (Builder)this.supplyAttributes(atts);
			}
		}
	}
}
