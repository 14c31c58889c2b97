/*
 * Models one field of a form-value tree: a composite element tagged "field" that holds a field
 * type, a security level, a list of status words, an optional explanation and child value
 * elements. The nested Builder creates the field under an id derived from a parent id. It fills
 * the field through fluent setters or from SAX attributes during parsing, and hands "value" child
 * elements to FormValueValue builders. build freezes the status list before handing the field out.
 * getAttributes writes the state back out as attributes, and accept walks a FormValueVisitor
 * through the field and its children.
 */
using System;

namespace com.intuit.cg.fs.fps.ml.formvalue
{
	/// <summary>
	/// Instances come only from the nested Builder, since the constructor is private; the builder
	/// sets fields directly on the instance it is assembling.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "com.intuit.cg.fs.fps.ml.formvalue.FormValueElement" })]
	[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;>;Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;")]
	public sealed class FormValueField : global::com.intuit.cg.fs.fps.ml.common.CompositeElement, global::com.intuit.cg.fs.fps.ml.common.Content, global::com.intuit.cg.fs.fps.identity.Identifiable, global::com.intuit.cg.fs.fps.ml.common.Element, FormValueElement
	{
		
		// Stays null unless explanation or explanationWithTitle is called on the builder.
		private global::com.intuit.cg.fs.fps.statement.Explanation explanation;
		
		// Starts as an empty mutable list; Builder.build replaces it with an unmodifiable view, so
		// status words must be added before build.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List status;
		
		// Defaults to PUBLIC, and Builder.security maps null to PUBLIC, so getAttributes can call
		// it without a null check.
		private global::com.intuit.cg.fs.fps.security.FieldSecurity security;
		
		// Defaults to Text but can be set to null through Builder.type(null), which is why
		// getAttributes checks it.
		private global::com.intuit.cg.fs.fps.ml.form.FmlFieldType type;
		
		// Same literal the constructor passes to the base class as the element tag.
		public const global::System.String TAG = "field";
		
		public global::com.intuit.cg.fs.fps.statement.Explanation getExplanation()
		{
			return explanation;
		}
		
		// Sets the defaults that hold when the builder or the parsed attributes never override
		// them: Text type, PUBLIC security, no status words.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 239, 54, 107, 107, 236, 73 })]
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/identity/Item$FullId;Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;>;)V")]
		private FormValueField(global::com.intuit.cg.fs.fps.identity.Item.FullId id, global::com.intuit.cg.fs.fps.ml.common.Container children) : base(((global::System.String)(object)("field")), id, children)
		{
			type = global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.Text;
			this.security = global::com.intuit.cg.fs.fps.security.FieldSecurity.PUBLIC;
			this.status = new global::java.util.ArrayList(0);
		}
		
		public global::com.intuit.cg.fs.fps.ml.form.FmlFieldType getType()
		{
			return type;
		}
		
		public global::com.intuit.cg.fs.fps.security.FieldSecurity getSecurity()
		{
			return security;
		}
		
		// Counts status words, duplicates included, since status() never dedupes.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(67)]
		public global::System.Int32 getStatusCount()
		{
			return status.size();
		}
		
		// Returns the stored list itself; after build it is the unmodifiable view, so callers
		// cannot add to it.
		[global::IKVM.Attributes.Signature("()Ljava/lang/Iterable<Ljava/lang/String;>;")]
		public global::java.lang.Iterable getStatusValues()
		{
			return status;
		}
		
		// Emits attributes in a fixed order: id, then the type's attributes, then security's, then
		// status. Status words are joined with single spaces, and the trailing space is trimmed.
		// Example: ["a","b"] builds "a b " and setLength cuts it to "a b". The non-empty check
		// matters because on an empty list setLength would get -1. The joined form is what
		// Builder.attributes splits back on " ".
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 41, 119, 139, 141, 109, 145, 102, 159, 4, 145, 110, 146 })]
		public override void getAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			attributes.addAttribute("id", (global::System.Object)base.getFullId().getValue());
			if (type != null)
			{
				type.collectAttributes(attributes);
			}
			security.getAttributes(attributes);
			if (status.size() > 0)
			{
				global::java.lang.StringBuilder buf = new global::java.lang.StringBuilder();
				for (global::java.util.Iterator it = status.iterator(); ((global::java.util.Iterator)it).hasNext(); )
				{
					global::System.String value = (global::System.String)((global::java.util.Iterator)it).next();
					((global::java.lang.StringBuilder)buf).append(value).append(' ');
				}
				((global::java.lang.StringBuilder)buf).setLength(((global::java.lang.StringBuilder)buf).length() - 1);
				attributes.addAttribute("status", (global::System.Object)((global::java.lang.StringBuilder)buf).toString());
			}
		}
		
		// enterField decides whether children are visited at all. A child returning false stops
		// its remaining siblings. exitField is called in every case, and its result alone is
		// returned to the parent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 64, 140, 159, 4, 140, 199 })]
		public global::System.Boolean accept(FormValueVisitor visitor)
		{
			if (((FormValueVisitor)visitor).enterField(this))
			{
				for (global::java.util.Iterator it = ((global::com.intuit.cg.fs.fps.ml.common.CompositeElement)this).getChildren().iterator(); ((global::java.util.Iterator)it).hasNext(); )
				{
					FormValueElement child = (FormValueElement)((global::java.util.Iterator)it).next();
					if (!((FormValueElement)child).accept(visitor))
					{
						break;
					}

				}

			}

			return ((FormValueVisitor)visitor).exitField(this);
		}
		
		

		// Holds the FormValueField under construction, reached through access(), with its children
		// collected in a MutableListContainer.
		[global::IKVM.Attributes.SourceFile("FormValueField.java")]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public)]
		[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement$Builder<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueField;>;")]
		public class Builder : global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder
		{
			/// <summary>
			/// The field's full id comes from the FIELD item type combining parentId with idValue.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 89, 157 })]
			public Builder(global::com.intuit.cg.fs.fps.identity.Item.FullId parentId, global::System.String idValue) : base(new FormValueField(global::com.intuit.cg.fs.fps.identity.Item.Type.FIELD.createId(parentId, idValue), new global::com.intuit.cg.fs.fps.ml.common.MutableListContainer()))
			{
			}
			
			/// <summary>
			/// Accepts null, unlike security(); a null type is skipped by getAttributes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 67, 114 })]
			public virtual FormValueField.Builder type(global::com.intuit.cg.fs.fps.ml.form.FmlFieldType value)
			{
				((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField)(object)((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).access()).type = value;
				return (FormValueField.Builder)this;
			}
			
			/// <summary>
			/// Builds a FormValueValue at once, using this field's full id and actualValue, and
			/// adds it as a child. The value() method further down returns the builder without
			/// adding it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 111, 109, 109 })]
			public virtual FormValueField.Builder simpleValue(global::System.String actualValue)
			{
				FormValueValue.Builder builder = new FormValueValue.Builder(((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).getFullId(), actualValue);
				((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).add(((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)builder).build());
				return (FormValueField.Builder)this;
			}
			
			/// <summary>
			/// Wraps status before delegating to the base build, so later status() calls on this
			/// builder would fail on the unmodifiable list.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 145, 191, 7 })]
			public virtual FormValueField build()
			{
				((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField)(object)((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).access()).status = global::java.util.Collections.unmodifiableList(((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField)(object)((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).access()).status);
				return (FormValueField)base.build();
			}
			
			/// <summary>
			/// Reads xsi:type by qualified name, but security and status by empty namespace and
			/// local name. A missing attribute leaves the current setting untouched. An
			/// unrecognised xsi:type makes valueOf throw IllegalArgumentException, and the field
			/// falls back to Text. Status text is split on single spaces and each token is appended
			/// to any existing entries. Example: "a  b" yields "a", "", "b", because split keeps
			/// inner empty tokens and drops only trailing ones.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 99, 208, 255, 13, 69, 229, 61, 129, 172, 149, 156, 149, 159, 12, 8, 230, 69 })]
			public virtual FormValueField.Builder attributes(org.xml.sax.Attributes atts)
			{
				if (atts.getValue("xsi:type") != null)
				{
					try
					{
						type(global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.valueOf(atts.getValue("xsi:type")));
					}
					catch (global::java.lang.IllegalArgumentException)
					{
						type(global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.Text);
					}
				}
				if (atts.getValue("", "security") != null)
				{
					((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField.Builder)this).security(global::com.intuit.cg.fs.fps.security.FieldSecurity.fromString(atts.getValue("", "security")));
				}
				if (atts.getValue("", "status") != null)
				{
					global::System.String[] array = global::java.lang.String.instancehelper_split(atts.getValue("", "status"), " ");
					for (var i = 0; i < array.Length; i++)
					{
						((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField.Builder)this).status(array[i]);
					}
				}
				return (FormValueField.Builder)this;
			}
			
			/// <summary>
			/// Null, including a null result from FieldSecurity.fromString, becomes PUBLIC, so the
			/// field's security is never null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 78, 127, 3 })]
			public virtual FormValueField.Builder security(global::com.intuit.cg.fs.fps.security.FieldSecurity value)
			{
				((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField)(object)((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).access()).security = value == null ? global::com.intuit.cg.fs.fps.security.FieldSecurity.PUBLIC : value;
				return (FormValueField.Builder)this;
			}
			
			/// <summary>
			/// Appends without checking for duplicates; the order of calls is the order
			/// getAttributes writes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 89, 119 })]
			public virtual FormValueField.Builder status(global::System.String value)
			{
				((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField)(object)((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).access()).status.add(value);
				return (FormValueField.Builder)this;
			}
			
			/// <summary>
			/// Replaces any earlier explanation rather than merging with it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 134, 120 })]
			public virtual FormValueField.Builder explanationWithTitle(global::System.String text, global::System.String title)
			{
				((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField)(object)((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).access()).explanation = new global::com.intuit.cg.fs.fps.statement.Explanation(text, title);
				return (FormValueField.Builder)this;
			}
			
			/// <summary>
			/// Returns a value builder parented on this field's id but does not add its result to
			/// this field's children.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(214)]
			public virtual FormValueValue.Builder value(global::System.String actualValue)
			{
				return new FormValueValue.Builder(((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)this).getFullId(), actualValue);
			}

			/// <summary>
			/// Same as explanationWithTitle with a null title.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(237)]
			public virtual FormValueField.Builder explanation(global::System.String text)
			{
				return ((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField.Builder)this).explanationWithTitle(text, null);
			}
			
			/// <summary>
			/// Only a child named exactly "value" (case-sensitive) gets a handler, built from that
			/// child's own "id" attribute and then given the rest of its attributes. Any other
			/// child name returns null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 158, 176, 119, 104, 130 })]
			public override global::com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(global::System.String name, org.xml.sax.Attributes atts)
			{
				if (global::java.lang.String.instancehelper_equals((global::System.String)name, (global::System.Object)"value"))
				{
					FormValueValue.Builder builder = ((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueField.Builder)this).value(atts.getValue("", "id"));
					((global::com.intuit.cg.fs.fps.ml.formvalue.FormValueValue.Builder)builder).attributes(atts);
					return builder;
				}
				return null;
			}
		}
		
	}
}
