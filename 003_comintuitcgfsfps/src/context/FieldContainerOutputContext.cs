/*
 * Holds the state shared by output contexts that contain fields: a non-null parent context and an
 * optional active field template. onActiveFieldOrElse chooses between a field-based callback and a
 * fallback supplier, depending on whether a field is currently active. Every other OutputContext
 * member here forwards to the interface's default implementation and passes this, so a subclass
 * overrides only the queries it answers differently. Callers change the active field through
 * setActiveField, and the value it holds when a query runs decides which branch that query takes.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using ikvm.runtime;
using java.lang;
using java.util;
using java.util.function;
using Objects = java.util.Objects;
namespace com.intuit.cg.fs.fps.context
{
	public abstract class FieldContainerOutputContext : java.lang.Object, OutputContext
	{
		/// <summary>
		/// Null means no field is active, and onActiveFieldOrElse then runs its fallback. The
		/// setter can put it back to null at any time.
		/// </summary>
		private FieldTemplate activeField;

		/// <summary>
		/// Set once by the constructor and never null afterwards.
		/// </summary>
		private OutputContext parent;

		/// <summary>
		/// Accepts null with no check. Passing null makes later queries answer at container level
		/// instead of field level.
		/// </summary>
		public virtual void setActiveField(FieldTemplate activeField)
		{
			this.activeField = activeField;
		}

		public virtual FieldTemplate getActiveField()
		{
			return activeField;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			163,
			104,
			113
		})]
		public FieldContainerOutputContext(OutputContext parent)
		{
			// requireNonNull throws NullPointerException for a null parent, so
			// getParentOutputContext never returns null.
			this.parent = (OutputContext)Objects.requireNonNull(parent);
		}

		public virtual OutputContext getParentOutputContext()
		{
			return parent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/template/FieldTemplate;TT;>;Ljava/util/function/Supplier<TT;>;)TT;")]
		[LineNumberTable(43)]
		public virtual object onActiveFieldOrElse(Function active, Supplier otherwise)
		{
			// Only one callback runs. With a field active, otherwise.get() is never called, and
			// the result of active.apply(activeField) is returned unchanged.
			return (activeField == null) ? otherwise.get() : active.apply(activeField);
		}

		[HideFromJava]
		public virtual object onParentOrElse(Function onParent, object otherwise)
		{
			// Passing this lets the default logic reach any members a subclass has overridden,
			// such as getParentOutputContext.
			return OutputContext.__DefaultMethods.onParentOrElse(this, onParent, otherwise);
		}

		[HideFromJava]
		public virtual string getFullContext()
		{
			// Same forwarding pattern as the other members: any subclass override of this method
			// takes precedence over the interface default.
			return OutputContext.__DefaultMethods.getFullContext(this);
		}

		[HideFromJava]
		public virtual string getCurrentContext()
		{
			return OutputContext.__DefaultMethods.getCurrentContext(this);
		}

		[HideFromJava]
		public virtual Optional getMaxLength()
		{
			return OutputContext.__DefaultMethods.getMaxLength(this);
		}

		[HideFromJava]
		public virtual string getAppId()
		{
			return OutputContext.__DefaultMethods.getAppId(this);
		}

		[HideFromJava]
		public virtual string getOption(string name)
		{
			return OutputContext.__DefaultMethods.getOption(this, name);
		}

		[HideFromJava]
		public virtual Optional getProperty(string select)
		{
			return OutputContext.__DefaultMethods.getProperty(this, select);
		}

		[HideFromJava]
		public virtual int getActualPage()
		{
			return OutputContext.__DefaultMethods.getActualPage(this);
		}

		[HideFromJava]
		public virtual int getPhysicalPage()
		{
			return OutputContext.__DefaultMethods.getPhysicalPage(this);
		}

		[HideFromJava]
		public virtual int getPageCopy()
		{
			return OutputContext.__DefaultMethods.getPageCopy(this);
		}

		[HideFromJava]
		public virtual int getPageTotal()
		{
			return OutputContext.__DefaultMethods.getPageTotal(this);
		}

		[HideFromJava]
		public virtual string getCurrentDescription()
		{
			return OutputContext.__DefaultMethods.getCurrentDescription(this);
		}

		[HideFromJava]
		public virtual string getFormsetDescription()
		{
			return OutputContext.__DefaultMethods.getFormsetDescription(this);
		}

		[HideFromJava]
		public virtual string getFormDescription()
		{
			return OutputContext.__DefaultMethods.getFormDescription(this);
		}

		[HideFromJava]
		public virtual string getTableDescription()
		{
			return OutputContext.__DefaultMethods.getTableDescription(this);
		}

		[HideFromJava]
		public virtual string getRowDescription()
		{
			return OutputContext.__DefaultMethods.getRowDescription(this);
		}

		[HideFromJava]
		public virtual string getTableRowDescription()
		{
			return OutputContext.__DefaultMethods.getTableRowDescription(this);
		}

		[HideFromJava]
		public virtual string getFieldDescription()
		{
			return OutputContext.__DefaultMethods.getFieldDescription(this);
		}

		[HideFromJava]
		public virtual string getFormHierarchyDescription(string delimiter)
		{
			return OutputContext.__DefaultMethods.getFormHierarchyDescription(this, delimiter);
		}

		[HideFromJava]
		public virtual string getTableHierarchyDescription(string delimiter)
		{
			return OutputContext.__DefaultMethods.getTableHierarchyDescription(this, delimiter);
		}

		[HideFromJava]
		public virtual FmtNumericResult calculateTotal(InputContext inCtx, string table, string field, FmtTotal.Type type)
		{
			return OutputContext.__DefaultMethods.calculateTotal(this, inCtx, table, field, type);
		}

		[HideFromJava]
		public virtual java.lang.Boolean shouldRenderHeaderField(FpsHeaderFieldOccurrence occurence)
		{
			// The misspelled parameter name occurence is kept as it is in the signature.
			return OutputContext.__DefaultMethods.shouldRenderHeaderField(this, occurence);
		}
	}
}
