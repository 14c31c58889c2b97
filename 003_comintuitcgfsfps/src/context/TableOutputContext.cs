/*
 * Supplies output-context values for a table: its id, its description, its place in a chain of
 * nested contexts, and the physical page and copy number of the page it is anchored to. The table
 * template must be non-null. The page is not stored: the anchor function is applied to the
 * template again on every page query, and a null result falls back to 0. The hierarchy description
 * joins the parent's hierarchy string and this table's description with a caller-supplied
 * delimiter, reaching the parent through onParentOrElse with a null default. The remaining
 * OutputContext members are forwarded to the interface's shared implementation with this instance
 * as the receiver.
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
    /// Used as the table-level link in a context chain. TableRowOutputContext checks for this type
    /// so it can skip it as a parent.
    /// </summary>
    public class TableOutputContext : global::java.lang.Object
        , global::com.intuit.cg.fs.fps.context.OutputContext
    {
        public TableOutputContext(global::com.intuit.cg.fs.fps.template.TableTemplate template, global::java.util.function.Function anchor, global::com.intuit.cg.fs.fps.context.OutputContext parent) {
            // requireNonNull throws NullPointerException for a null template, so the getters below
            // call the template without null checks. The anchor and parent are stored without
            // checks.
            this.template = ((global::com.intuit.cg.fs.fps.template.TableTemplate)global::java.util.Objects.requireNonNull((object)template));
            this.anchor = anchor;
            this.parent = parent;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getTableDescription() {
            // Read from the template on each call, so nothing is cached.
            return this.template.getDescription();
        }
        
        
        public virtual global::System.Object onParentOrElse(global::java.util.function.Function mapper, global::System.Object defaultValue) {
            return OutputContext.__DefaultMethods.onParentOrElse(this, mapper, defaultValue);
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string parentTableHierarchyDescription(string separator, global::com.intuit.cg.fs.fps.context.OutputContext ctx) {
            return ctx.getTableHierarchyDescription(separator);
        }
        
        
        public virtual global::com.intuit.cg.fs.fps.context.OutputContext getParentOutputContext() {
            return this.parent;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getCurrentContext() {
            // Example: a template with id "T1" gives "table:T1". A null id prints as "null".
            return global::java.lang.String.format("table:%s", new global::System.Object[]{this.template.getId()});
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getCurrentDescription() {
            // The current description of a table context is just the table description.
            return this.getTableDescription();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getTableRowDescription() {
            // A bare table has no row, so the table-row description equals the table description.
            return this.getTableDescription();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getTableHierarchyDescription(string delimiter) {
            // This table's own level in the hierarchy string.
            string myself = 
                this.template.getDescription();
            // null is passed as the default, so a null result means either there was no parent
            // answer or the parent returned null. The two cases are treated the same.
            string parentResult = (string)this.onParentOrElse((global::java.util.function.Function)(new TableOutputContext.ParentTableHierarchyFunction(delimiter)), null);
            // Only null is treated as "no ancestors". An empty string from the parent still goes
            // through the join below, giving the delimiter followed by this table's description.
            if (parentResult == null) {
                
                return myself;
            }
            // Example: parent result "Schedule A", delimiter " > ", own description "Items" gives
            // "Schedule A > Items".
            return global::java.lang.String.format("%s%s%s", new global::System.Object[]{parentResult, delimiter, myself});
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int getPhysicalPage() {
            // The anchor maps the template to its PageModel and must be non-null, because the
            // constructor does not check it. A null PageModel becomes an empty Optional, so the
            // result is 0. Otherwise the page's physical page number is returned.
            return ((global::java.lang.Integer)global::java.util.Optional.ofNullable((object)((global::com.intuit.cg.fs.fps.model.PageModel)this.anchor.apply((object)this.template))).map((global::java.util.function.Function)(new TableOutputContext.PhysicalPageNumberFunction())).orElse((object)global::java.lang.Integer.valueOf(0))).intValue();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int getPageCopy() {
            // Applies the anchor again rather than reusing the result from getPhysicalPage, so the
            // two values come from separate lookups. A null page gives a copy number of 0.
            return ((global::java.lang.Integer)global::java.util.Optional.ofNullable((object)((global::com.intuit.cg.fs.fps.model.PageModel)this.anchor.apply((object)this.template))).map((global::java.util.function.Function)(new TableOutputContext.CopyNumberFunction())).orElse((object)global::java.lang.Integer.valueOf(0))).intValue();
        }
        
        
        /// <summary>
        /// From here to the end of the members, each method forwards to the matching OutputContext
        /// shared implementation with this instance as the receiver.
        /// </summary>
        public virtual string getFullContext() {
            return OutputContext.__DefaultMethods.getFullContext(this);
        }
        
        
        public virtual global::java.util.Optional getMaxLength() {
            return OutputContext.__DefaultMethods.getMaxLength(this);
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
        
        
        public virtual int getPageTotal() {
            return OutputContext.__DefaultMethods.getPageTotal(this);
        }
        
        
        public virtual string getFormsetDescription() {
            return OutputContext.__DefaultMethods.getFormsetDescription(this);
        }
        
        
        public virtual string getFormDescription() {
            return OutputContext.__DefaultMethods.getFormDescription(this);
        }
        
        
        public virtual string getRowDescription() {
            return OutputContext.__DefaultMethods.getRowDescription(this);
        }
        
        
        public virtual string getFieldDescription() {
            return OutputContext.__DefaultMethods.getFieldDescription(this);
        }
        
        
        public virtual string getFormHierarchyDescription(string separator) {
            return OutputContext.__DefaultMethods.getFormHierarchyDescription(this, separator);
        }
        
        
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult calculateTotal(global::com.intuit.cg.fs.fps.context.InputContext inputCtx, string first, string second, global::com.intuit.cg.fs.fps.ml.formatter.FmtTotal.Type type) {
            return OutputContext.__DefaultMethods.calculateTotal(this, inputCtx, first, second, type);
        }
        
        
        public virtual global::java.lang.Boolean shouldRenderHeaderField(global::com.intuit.cg.fs.fps.ml.FpsHeaderFieldOccurrence occurrence) {
            return OutputContext.__DefaultMethods.shouldRenderHeaderField(this, occurrence);
        }
        
        /// <summary>
        /// Carries the delimiter so the hierarchy lookup can be passed to onParentOrElse as a
        /// one-argument Function of the parent context.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ParentTableHierarchyFunction : global::System.Object
            , global::java.util.function.Function
        {
            private readonly string delimiter;
            
            internal ParentTableHierarchyFunction(string delimiter) {
                this.delimiter = delimiter;
            }
            
            
            public global::System.Object apply(global::System.Object ctx) {
                // The cast assumes onParentOrElse applies the function to an OutputContext.
                return TableOutputContext.parentTableHierarchyDescription(this.delimiter, (global::com.intuit.cg.fs.fps.context.OutputContext)ctx);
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
        /// Function object used by getPhysicalPage. It boxes the PageModel's physical page number
        /// for the Optional chain.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class PhysicalPageNumberFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal PhysicalPageNumberFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object page) {
                return global::java.lang.Integer.valueOf(((global::com.intuit.cg.fs.fps.model.PageModel)page).getPhysicalPageNumber());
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
        /// Function object used by getPageCopy. It boxes the PageModel's copy number.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class CopyNumberFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal CopyNumberFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object page) {
                return global::java.lang.Integer.valueOf(((global::com.intuit.cg.fs.fps.model.PageModel)page).getCopyNumber());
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
        /// Never null after construction, because of the requireNonNull check.
        /// </summary>
        private global::com.intuit.cg.fs.fps.template.TableTemplate template;
        
        
        /// <summary>
        /// Maps this table's template to the PageModel it sits on. It may return null, which the
        /// page getters turn into 0.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/template/TableTemplate;Lcom/intuit/cg/fs/fps/model/PageModel;>;")]
        private global::java.util.function.Function anchor;
        
        
        /// <summary>
        /// Stored unchanged. It is the context that onParentOrElse and getParentOutputContext work
        /// from.
        /// </summary>
        private global::com.intuit.cg.fs.fps.context.OutputContext parent;
    }
}
