/*
 * Supplies output-context values for a single field (its identifier, description, physical page
 * and maximum length), all read from a field template that may be absent. The template is wrapped
 * in an Optional once in the constructor, so each getter maps over it and falls back when it is
 * empty: "unknown" inside the context string, null for the description, 0 for the page, and an
 * empty Optional for the maximum length. Every other OutputContext member is forwarded to the
 * interface's shared implementation with this instance as the receiver. The parent is stored
 * unchanged and handed out through getParentOutputContext.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.context
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::com.intuit.cg.fs.fps.model;
    using global::com.intuit.cg.fs.fps.ml.formatter;
    using global::com.intuit.cg.fs.fps.ml;
    using global::com.intuit.cg.fs.fps.template;
    using global::com.intuit.cg.fs.fps;
    using global::IKVM.Attributes;
    
    /// <summary>
    /// Contributes only the field-level values. Table, row, form and page-total questions are
    /// answered by the shared interface code rather than here.
    /// </summary>
    public class FieldOutputContext : global::java.lang.Object
        , global::com.intuit.cg.fs.fps.context.OutputContext
    {
        /// <summary>
        /// A null template is accepted and becomes an empty Optional. The parent is not
        /// null-checked, so a context with no parent can be built.
        /// </summary>
        public FieldOutputContext(global::com.intuit.cg.fs.fps.template.FieldTemplate template, global::com.intuit.cg.fs.fps.context.OutputContext parent) {
            this.template = global::java.util.Optional.ofNullable((object)template);
            this.parent = parent;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getFieldDescription() {
            // Optional.map also yields an empty Optional when getDescription returns null, so a
            // missing template and a template without a description both produce null here.
            return (string)this.template.map((global::java.util.function.Function)(new FieldOutputContext.FieldDescriptionFunction())).orElse(null);
        }
        
        
        /// <summary>
        /// May return null when the context was built without a parent.
        /// </summary>
        public virtual global::com.intuit.cg.fs.fps.context.OutputContext getParentOutputContext() {
            return this.parent;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getCurrentContext() {
            // Example: a template whose id is "F12" gives "field:F12". With no template, or with a
            // template whose id is null (map turns a null result into an empty Optional), this
            // gives "field:unknown".
            return global::java.lang.String.format("field:%s", new global::System.Object[]{this.template.map((global::java.util.function.Function)(new FieldOutputContext.FieldIdFunction())).orElse((object)"unknown")});
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getCurrentDescription() {
            // For a field context the current description is the field description, including its
            // null fallback.
            return this.getFieldDescription();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int getPhysicalPage() {
            // The mapper boxes the int page number so it can travel in an Optional. The result is
            // unboxed after the fallback of 0 is applied, so an absent template reads as page 0.
            return ((global::java.lang.Integer)this.template.map((global::java.util.function.Function)(new FieldOutputContext.FieldPageNumberFunction())).orElse((object)global::java.lang.Integer.valueOf(0))).intValue();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        public virtual global::java.util.Optional getMaxLength() {
            // flatMap rather than map, because the template's getMaxLength already returns an
            // Optional. Using map would wrap it a second time. An absent template gives an empty
            // Optional.
            return this.template.flatMap((global::java.util.function.Function)(new FieldOutputContext.FieldMaxLengthFunction()));
        }
        
        
        /// <summary>
        /// Passes this context, not the parent, to the shared implementation.
        /// </summary>
        public virtual global::System.Object onParentOrElse(global::java.util.function.Function mapper, global::System.Object defaultValue) {
            return OutputContext.__DefaultMethods.onParentOrElse(this, mapper, defaultValue);
        }
        
        
        /// <summary>
        /// This member and those below it up to shouldRenderHeaderField have no field-specific
        /// behaviour. Each forwards to the matching OutputContext shared implementation with this
        /// instance as the receiver.
        /// </summary>
        public virtual string getFullContext() {
            return OutputContext.__DefaultMethods.getFullContext(this);
        }
        
        
        public virtual string getAppId() {
            return OutputContext.__DefaultMethods.getAppId(this);
        }
        
        
        public virtual string getOption(string name) {
            return OutputContext.__DefaultMethods.getOption(this, name);
        }
        
        
        public virtual global::java.util.Optional getProperty(string name) {
            return OutputContext.__DefaultMethods.getProperty(this, name);
        }
        
        
        public virtual int getActualPage() {
            return OutputContext.__DefaultMethods.getActualPage(this);
        }
        
        
        public virtual int getPageCopy() {
            return OutputContext.__DefaultMethods.getPageCopy(this);
        }
        
        
        public virtual int getPageTotal() {
            return OutputContext.__DefaultMethods.getPageTotal(this);
        }
        
        
        public virtual string getFormsetDescription() {
            return OutputContext.__DefaultMethods.getFormsetDescription(this);
        }
        
        
        public virtual string getFormDescription() {
            return OutputContext.__DefaultMethods.getFormDescription(this);
        }
        
        
        public virtual string getTableDescription() {
            return OutputContext.__DefaultMethods.getTableDescription(this);
        }
        
        
        public virtual string getRowDescription() {
            return OutputContext.__DefaultMethods.getRowDescription(this);
        }
        
        
        public virtual string getTableRowDescription() {
            return OutputContext.__DefaultMethods.getTableRowDescription(this);
        }
        
        
        public virtual string getFormHierarchyDescription(string separator) {
            return OutputContext.__DefaultMethods.getFormHierarchyDescription(this, separator);
        }
        
        
        public virtual string getTableHierarchyDescription(string separator) {
            return OutputContext.__DefaultMethods.getTableHierarchyDescription(this, separator);
        }
        
        
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult calculateTotal(global::com.intuit.cg.fs.fps.context.InputContext inputCtx, string first, string second, global::com.intuit.cg.fs.fps.ml.formatter.FmtTotal.Type type) {
            return OutputContext.__DefaultMethods.calculateTotal(this, inputCtx, first, second, type);
        }
        
        
        public virtual global::java.lang.Boolean shouldRenderHeaderField(global::com.intuit.cg.fs.fps.ml.FpsHeaderFieldOccurrence occurrence) {
            return OutputContext.__DefaultMethods.shouldRenderHeaderField(this, occurrence);
        }
        
        /// <summary>
        /// Function object used by getCurrentContext. It casts its argument to FieldTemplate, so it
        /// must only be applied to the contents of the template Optional. compose and andThen
        /// forward to Function's shared implementations.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldIdFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldIdFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object field) {
                // The id may be any object the template returns. Only a null id triggers the
                // "unknown" fallback.
                return ((global::com.intuit.cg.fs.fps.template.FieldTemplate)field).getId();
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        /// <summary>
        /// Function object used by getFieldDescription to read the template's description.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldDescriptionFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldDescriptionFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object template) {
                return ((global::com.intuit.cg.fs.fps.template.FieldTemplate)template).getDescription();
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        /// <summary>
        /// Function object used by getPhysicalPage to read the field's page number.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldPageNumberFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldPageNumberFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object field) {
                // Boxing into Integer is needed because Optional.map works on objects, and
                // getPhysicalPage casts the result back to Integer.
                return global::java.lang.Integer.valueOf(((global::com.intuit.cg.fs.fps.template.FieldTemplate)field).getPageNumber());
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        /// <summary>
        /// Function object for getMaxLength. It returns the template's own Optional so that flatMap
        /// can unwrap it.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldMaxLengthFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldMaxLengthFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object field) {
                return ((global::com.intuit.cg.fs.fps.template.FieldTemplate)field).getMaxLength();
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        
        /// <summary>
        /// Never null itself, because Optional.ofNullable always returns an Optional. It is empty
        /// when the constructor received a null template.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/template/FieldTemplate;>;")]
        private global::java.util.Optional template;
        
        
        /// <summary>
        /// Stored exactly as given to the constructor and possibly null.
        /// </summary>
        private global::com.intuit.cg.fs.fps.context.OutputContext parent;
    }
}
