/*
 * Models a "field" markup element that holds a field id and a negate flag, both set once in the
 * constructor. When an attribute collector is passed to collectAttributes, the id is always added,
 * and negate is handed over together with false as its default. Every namespace,
 * processing-instruction, text, attribute-lookup, mode and immutability query is answered by the
 * Content interface's default helpers, which receive this instance.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.ml.printformat
{
	public class PfmlAddendField : global::java.lang.Object, global::com.intuit.cg.fs.fps.ml.common.Content
	{
		/// <summary>
		/// Set only in the constructor and never checked for null here; it becomes the value of the
		/// id attribute.
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string fieldId;
		
		/// <summary>
		/// Set only in the constructor; it is read by isNegated and by collectAttributes.
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private bool negate;
		
		/// <summary>
		/// Has the same value as the literal that getTagName returns.
		/// </summary>
		public const global::System.String TAG = "field";
		
		public const global::System.String ATTR_ID = "id";
		
		public const global::System.String ATTR_NEGATE = "negate";
		
		[LineNumberTable(new byte[] {
			159, 134, 66, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PfmlAddendField(string fieldId, bool negate)
		{
			// Turning the bool into an int and back leaves it unchanged: true becomes 1, and 1 !=
			// 0 gives true again.
			int i = negate ? 1 : 0;
			this.fieldId = fieldId;
			this.negate = i != 0;
		}
		
		public virtual global::System.String getFieldId()
		{
			return fieldId;
		}
		
		public virtual bool isNegated()
		{
			return negate;
		}
		
		[LineNumberTable(new byte[] {
			6, 114, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			// Added every time, whatever fieldId holds, including null.
			attributes.addAttribute(ATTR_ID, (object) fieldId);
			// False is passed as the default, so whether negate is written is left to the
			// collector's comparison with that default.
			attributes.addAttributeIfNotDefault(ATTR_NEGATE, negate, false);
		}
		
		public virtual global::System.String getTagName()
		{
			// Returns the literal directly, not TAG; the two must be kept equal by hand.
			return "field";
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::java.util.Optional getPrefixNamespace()
		{
			// Each method from here on forwards to the interface's default helper with this
			// instance, so their results come from there.
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getOptionalPrefixNamespace(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::java.util.Optional getDefaultNamespace()
		{
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getDefaultNamespace(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getNamespaces(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getProcessingInstructions(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::java.util.Optional getTextContent()
		{
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getOptionalTextContent(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::com.intuit.cg.fs.fps.util.Container getSuppliedAttributes()
		{
			// Maps to the helper named getAttributes, not to one named getSuppliedAttributes.
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getAttributes(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::java.util.Optional getSuppliedAttribute(global::System.String name)
		{
			// The name lookup is done entirely by the default helper.
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getSuppliedAttribute(this, name);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual global::com.intuit.cg.fs.fps.util.Container.Mode getMode()
		{
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getMode(this);
		}
		
		[HideFromJava(HideFromJavaFlags.StackTrace | HideFromJavaFlags.StackWalk | HideFromJavaFlags.Reflection)]
		public virtual bool isImmutable()
		{
			// The result comes from the interface helper, not from the final fields of this class.
			return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
		}
	}
}
