/*
 * Supplies output-context values for one row of a table, built on FieldContainerOutputContext.
 * Context, description, field description and physical page are each requested through the base
 * class's onActiveFieldOrElse, paired with a function over a FieldTemplate and a row-level
 * Supplier. Suppliers are evaluated only when called, so row values are computed only if the base
 * class needs them. The row's label comes from the table template, given the parent's start row
 * and the row's input context. It is recomputed on each call and combined with the table's id or
 * description. The constructor skips a TableOutputContext parent, so the chain above a row starts
 * at the table's own parent. This row's strings already carry the table id and description.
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
    /// Each row gets its own instance, holding the table template plus the start row and input
    /// context needed to describe that row.
    /// </summary>
    public class TableRowOutputContext : global::com.intuit.cg.fs.fps.context.FieldContainerOutputContext
    {
        /// <summary>
        /// The base constructor receives the parent with any table context removed, before the
        /// fields below are set. template and rowCtx must be non-null, otherwise
        /// NullPointerException is thrown. parentStartRow is stored without any range check.
        /// </summary>
        public TableRowOutputContext(global::com.intuit.cg.fs.fps.template.TableTemplate template, int parentStartRow, global::com.intuit.cg.fs.fps.context.InputContext rowCtx, global::com.intuit.cg.fs.fps.context.OutputContext parentOutCtx) : base(removeTableParent(parentOutCtx)) {
            this.template = ((global::com.intuit.cg.fs.fps.template.TableTemplate)global::java.util.Objects.requireNonNull((object)template));
            this.parentStartRow = parentStartRow;
            this.rowCtx = ((global::com.intuit.cg.fs.fps.context.InputContext)global::java.util.Objects.requireNonNull((object)rowCtx));
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::com.intuit.cg.fs.fps.context.OutputContext removeTableParent(global::com.intuit.cg.fs.fps.context.OutputContext @out) {
            // Removes one level only: if the table's own parent is also a TableOutputContext, it
            // stays. A null argument fails the type test and is returned as null.
            return @out is TableOutputContext ? @out.getParentOutputContext() : @out;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string buildTableRowDescription() {
            string description;
            string rowDescription;
            // Table description, which serves as the prefix.
            description = this.template.getDescription();
            rowDescription = this.template.getRowDescription(this.parentStartRow, this.rowCtx);
            // A null row description leaves the table description alone, with no brackets or
            // separator.
            if (rowDescription != null) {
                
                // "%s%s" joins with no separator. Example: "Dependents" and "#2" give
                // "Dependents#2", so any spacing must come from the template's row description.
                return global::java.lang.String.format("%s%s", new global::System.Object[]{description, rowDescription});
            }
            return description;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string fieldContext(global::com.intuit.cg.fs.fps.template.FieldTemplate field) {
            // Same "field:%s" form as FieldOutputContext uses, so a field reached through a row
            // reports its context the same way. A null id prints as "field:null".
            return global::java.lang.String.format("field:%s", new global::System.Object[]{field.getId()});
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string tableRowContext() {
            // Example: table id "T1" and row description "#2" give "table:T1[#2]". Unlike
            // buildTableRowDescription, a null row description is not handled here and prints as
            // "table:T1[null]".
            return global::java.lang.String.format("table:%s[%s]", new global::System.Object[]{this.template.getId(), this.template.getRowDescription(this.parentStartRow, this.rowCtx)});
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getRowDescription() {
            // Computed from the template on every call, so it follows any change in rowCtx's
            // values between calls.
            return this.template.getRowDescription(this.parentStartRow, this.rowCtx);
        }
        
        
        private static string noFieldDescription() {
            // null means "no field description", used when no active field supplies one.
            return null;
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string parentTableHierarchyDescription(string separator, global::com.intuit.cg.fs.fps.context.OutputContext ctx) {
            return ctx.getTableHierarchyDescription(separator);
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getCurrentContext() {
            // Example: an active field with id "F7" gives "field:F7". Otherwise the supplier
            // builds the table-and-row form, such as "table:T1[#2]".
            return (string)this.onActiveFieldOrElse((global::java.util.function.Function)(new TableRowOutputContext.FieldContextFunction()), (global::java.util.function.Supplier)(new TableRowOutputContext.TableRowContextSupplier(this)));
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getCurrentDescription() {
            // The field's description when a field is used, otherwise only the row description,
            // without the table description. That combined form comes from getTableRowDescription.
            return (string)this.onActiveFieldOrElse((global::java.util.function.Function)(new TableRowOutputContext.FieldDescriptionFunction()), (global::java.util.function.Supplier)(new TableRowOutputContext.RowDescriptionSupplier(this)));
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getTableDescription() {
            // Read from the template and not from the parent, which is no longer a table context
            // after the constructor.
            return this.template.getDescription();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getTableRowDescription() {
            // Table description followed directly by the row description, as built in
            // buildTableRowDescription.
            return this.buildTableRowDescription();
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getFieldDescription() {
            // Returns null rather than a row or table description when no field applies, so
            // callers can tell the cases apart.
            return (string)this.onActiveFieldOrElse((global::java.util.function.Function)(new TableRowOutputContext.FieldDescriptionFunction()), (global::java.util.function.Supplier)(new TableRowOutputContext.NoFieldDescriptionSupplier()));
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string getTableHierarchyDescription(string delimiter) {
            // The row's level in the hierarchy combines table and row, so the skipped table
            // context is not needed for it.
            string myself = 
                this.buildTableRowDescription();
            // The parent here is the table's parent, because of removeTableParent. Its hierarchy
            // string therefore ends above this table.
            string parentResult = (string)this.onParentOrElse((global::java.util.function.Function)(new TableRowOutputContext.ParentTableHierarchyFunction(delimiter)), null);
            if (parentResult == null) {
                
                return myself;
            }
            // Example: parent result "Outer", delimiter "/", own "Dependents#2" gives
            // "Outer/Dependents#2". A null parent result gives "Dependents#2" alone.
            return global::java.lang.String.format("%s%s%s", new global::System.Object[]{parentResult, delimiter, myself});
        }
        
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int getPhysicalPage() {
            // The parent is fetched and checked before the base class decides anything. A null
            // parent therefore throws NullPointerException even when an active field would have
            // supplied the page.
            global::com.intuit.cg.fs.fps.context.OutputContext parentCtx = this.getParentOutputContext();
            global::java.util.Objects.requireNonNull((object)parentCtx);
            // The field's page number when a field is used, otherwise the parent's physical page,
            // read through the supplier only at that point.
            return ((global::java.lang.Integer)this.onActiveFieldOrElse((global::java.util.function.Function)(new TableRowOutputContext.FieldPageNumberFunction()), (global::java.util.function.Supplier)(new TableRowOutputContext.ParentPhysicalPageSupplier(parentCtx)))).intValue();
        }
        
        /// <summary>
        /// Function object for getCurrentContext that formats a FieldTemplate through fieldContext.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldContextFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldContextFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object field) {
                return TableRowOutputContext.fieldContext((global::com.intuit.cg.fs.fps.template.FieldTemplate)field);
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
        /// Supplier for getCurrentContext's row case. It holds the row context so it can call the
        /// private tableRowContext, which a nested class may reach.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class TableRowContextSupplier : global::System.Object
            , global::java.util.function.Supplier
        {
            private readonly global::com.intuit.cg.fs.fps.context.TableRowOutputContext owner;
            
            internal TableRowContextSupplier(global::com.intuit.cg.fs.fps.context.TableRowOutputContext owner) {
                this.owner = owner;
            }
            
            
            public global::System.Object get() {
                return this.owner.tableRowContext();
            }
        }
        
        /// <summary>
        /// Function object that reads a FieldTemplate's description, shared by
        /// getCurrentDescription and getFieldDescription.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldDescriptionFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldDescriptionFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object field) {
                return ((global::com.intuit.cg.fs.fps.template.FieldTemplate)field).getDescription();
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
        /// Supplier for getCurrentDescription's row case. It returns only the row description.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class RowDescriptionSupplier : global::System.Object
            , global::java.util.function.Supplier
        {
            private readonly global::com.intuit.cg.fs.fps.context.TableRowOutputContext owner;
            
            internal RowDescriptionSupplier(global::com.intuit.cg.fs.fps.context.TableRowOutputContext owner) {
                this.owner = owner;
            }
            
            
            public global::System.Object get() {
                return this.owner.getRowDescription();
            }
        }
        
        /// <summary>
        /// Supplier for getFieldDescription that always yields null.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class NoFieldDescriptionSupplier : global::System.Object
            , global::java.util.function.Supplier
        {
            internal NoFieldDescriptionSupplier() {
            }
            
            
            public global::System.Object get() {
                return TableRowOutputContext.noFieldDescription();
            }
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
                return TableRowOutputContext.parentTableHierarchyDescription(this.delimiter, (global::com.intuit.cg.fs.fps.context.OutputContext)ctx);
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
        /// Function object for getPhysicalPage that boxes a FieldTemplate's page number.
        /// getPhysicalPage casts the result back to Integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class FieldPageNumberFunction : global::System.Object
            , global::java.util.function.Function
        {
            internal FieldPageNumberFunction() {
            }
            
            
            public global::System.Object apply(global::System.Object field) {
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
        /// Supplier for getPhysicalPage's row case, used when no field supplies the page.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ParentPhysicalPageSupplier : global::System.Object
            , global::java.util.function.Supplier
        {
            /// <summary>
            /// Captured when getPhysicalPage runs, already checked to be non-null there.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.context.OutputContext parent;
            
            internal ParentPhysicalPageSupplier(global::com.intuit.cg.fs.fps.context.OutputContext parent) {
                this.parent = parent;
            }
            
            
            public global::System.Object get() {
                return global::java.lang.Integer.valueOf(this.parent.getPhysicalPage());
            }
        }
        
        
        /// <summary>
        /// Never null after construction. It supplies the table id and description and computes the
        /// row description.
        /// </summary>
        private global::com.intuit.cg.fs.fps.template.TableTemplate template;
        
        
        /// <summary>
        /// Passed to the template with rowCtx each time the row description is needed.
        /// </summary>
        private int parentStartRow;
        
        
        /// <summary>
        /// Never null after construction. It is the input the template reads to describe this row.
        /// </summary>
        private global::com.intuit.cg.fs.fps.context.InputContext rowCtx;
    }
}
