namespace com.intuit.cg.fs.fps.context
{
    /// <summary>
    /// Where output is being written: formset, form, table, row or field, each level pointing at
    /// the level that holds it. What a level does not know itself it asks its parent; the top
    /// level and none() answer with nothing (null, 0, empty).
    /// </summary>
    public interface OutputContext
    {
        /// <summary>
        /// The context that answers with nothing; it is also NULL.
        /// </summary>
        public static readonly OutputContext NULL = new NoOutputContext();

        /// <summary>
        /// Every call returns the same shared NULL instance.
        /// </summary>
        public static OutputContext none()
        {
            return NULL;
        }

        /// <summary>
        /// This level as "kind:id", e.g. "formset:42".
        /// </summary>
        string getCurrentContext()
        {
            // An empty string, not null, so that getFullContext at the top returns "" and the
            // levels below start without a leading "/".
            return __DefaultMethods.getCurrentContext(this);
        }

        string getCurrentDescription()
        {
            return __DefaultMethods.getCurrentDescription(this);
        }

        /// <summary>
        /// Null marks the top level; every default below that asks the parent stops here and gives
        /// its empty answer.
        /// </summary>
        OutputContext getParentOutputContext()
        {
            return __DefaultMethods.getParentOutputContext(this);
        }

        /// <summary>
        /// onParent is applied only when there is a parent; otherwise the fallback is returned as
        /// given, even if null.
        /// </summary>
        object onParentOrElse(global::java.util.function.Function onParent, object otherwise)
        {
            return __DefaultMethods.onParentOrElse(this, onParent, otherwise);
        }

        string getFullContext()
        {
            return __DefaultMethods.getFullContext(this);
        }

        string getAppId()
        {
            return __DefaultMethods.getAppId(this);
        }

        string getOption(string name)
        {
            return __DefaultMethods.getOption(this, name);
        }

        global::java.util.Optional getProperty(string name)
        {
            return __DefaultMethods.getProperty(this, name);
        }

        int getPhysicalPage()
        {
            return __DefaultMethods.getPhysicalPage(this);
        }

        int getActualPage()
        {
            return __DefaultMethods.getActualPage(this);
        }

        int getPageCopy()
        {
            return __DefaultMethods.getPageCopy(this);
        }

        int getPageTotal()
        {
            return __DefaultMethods.getPageTotal(this);
        }

        string getFormsetDescription()
        {
            return __DefaultMethods.getFormsetDescription(this);
        }

        string getFormDescription()
        {
            return __DefaultMethods.getFormDescription(this);
        }

        string getTableDescription()
        {
            return __DefaultMethods.getTableDescription(this);
        }

        string getRowDescription()
        {
            return __DefaultMethods.getRowDescription(this);
        }

        string getTableRowDescription()
        {
            return __DefaultMethods.getTableRowDescription(this);
        }

        string getFieldDescription()
        {
            return __DefaultMethods.getFieldDescription(this);
        }

        string getFormHierarchyDescription(string separator)
        {
            return __DefaultMethods.getFormHierarchyDescription(this, separator);
        }

        string getTableHierarchyDescription(string separator)
        {
            return __DefaultMethods.getTableHierarchyDescription(this, separator);
        }

        global::java.util.Optional getMaxLength()
        {
            return __DefaultMethods.getMaxLength(this);
        }

        /// <summary>
        /// table and field name what to total; type says which kind of total.
        /// </summary>
        global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult calculateTotal(InputContext inputContext, string table, string field, global::com.intuit.cg.fs.fps.ml.formatter.FmtTotal.Type type)
        {
            return __DefaultMethods.calculateTotal(this, inputContext, table, field, type);
        }

        /// <summary>
        /// The one default whose top-level answer is not empty: header fields render unless some
        /// level says no.
        /// </summary>
        global::java.lang.Boolean shouldRenderHeaderField(global::com.intuit.cg.fs.fps.ml.FpsHeaderFieldOccurrence occurrence)
        {
            return __DefaultMethods.shouldRenderHeaderField(this, occurrence);
        }

        /// <summary>
        /// The bodies of the default methods, for implementers that name them explicitly.
        /// </summary>
        public static class __DefaultMethods
        {
            /// <summary>
            /// A level that does not give its own kind and id adds nothing to the full context.
            /// </summary>
            public static string getCurrentContext(OutputContext self)
            {
                return "";
            }

            public static string getCurrentDescription(OutputContext self)
            {
                return null;
            }

            public static OutputContext getParentOutputContext(OutputContext self)
            {
                return null;
            }

            /// <summary>
            /// The mapper applied to the parent, or otherwise when there is no parent.
            /// </summary>
            public static object onParentOrElse(OutputContext self, global::java.util.function.Function onParent, object otherwise)
            {
                // The parent is read once, so onParent sees the same parent that was tested for
                // null.
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? otherwise : onParent.apply(parent);
            }

            /// <summary>
            /// The current contexts from the top down, joined with "/", e.g.
            /// "formset:42/form:W2/field:box1".
            /// </summary>
            public static string getFullContext(OutputContext self)
            {
                // Walks up once per level, so the parent chain must end at a level with no parent.
                OutputContext parent = self.getParentOutputContext();
                string current = self.getCurrentContext();
                if (parent == null)
                    return current;
                string above = parent.getFullContext();
                // Example: above "formset:42/form:W2" and current "field:box1" give
                // "formset:42/form:W2/field:box1"; above "" gives just "field:box1".
                return above == null || above.Length == 0 ? current : above + "/" + current;
            }

            public static string getAppId(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getAppId();
            }

            public static string getOption(OutputContext self, string name)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getOption(name);
            }

            public static global::java.util.Optional getProperty(OutputContext self, string name)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? global::java.util.Optional.empty() : parent.getProperty(name);
            }

            /// <summary>
            /// 0 means no page is known; a level that tracks pages must give its own number.
            /// </summary>
            public static int getPhysicalPage(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? 0 : parent.getPhysicalPage();
            }

            public static int getActualPage(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? 0 : parent.getActualPage();
            }

            public static int getPageCopy(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? 0 : parent.getPageCopy();
            }

            /// <summary>
            /// The total is taken from the nearest level that knows it; 0 at the top.
            /// </summary>
            public static int getPageTotal(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? 0 : parent.getPageTotal();
            }

            public static string getFormsetDescription(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getFormsetDescription();
            }

            public static string getFormDescription(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getFormDescription();
            }

            public static string getTableDescription(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getTableDescription();
            }

            public static string getRowDescription(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getRowDescription();
            }

            public static string getTableRowDescription(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getTableRowDescription();
            }

            public static string getFieldDescription(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getFieldDescription();
            }

            /// <summary>
            /// The separator is passed up unchanged, so the level that builds the description
            /// decides how it is used.
            /// </summary>
            public static string getFormHierarchyDescription(OutputContext self, string separator)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getFormHierarchyDescription(separator);
            }

            public static string getTableHierarchyDescription(OutputContext self, string separator)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.getTableHierarchyDescription(separator);
            }

            /// <summary>
            /// An empty Optional at the top means no length limit is known.
            /// </summary>
            public static global::java.util.Optional getMaxLength(OutputContext self)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? global::java.util.Optional.empty() : parent.getMaxLength();
            }

            /// <summary>
            /// Totals are kept by the form being written; a context outside a form has none.
            /// </summary>
            public static global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult calculateTotal(OutputContext self, InputContext inputContext, string table, string field, global::com.intuit.cg.fs.fps.ml.formatter.FmtTotal.Type type)
            {
                OutputContext parent = self.getParentOutputContext();
                return parent == null ? null : parent.calculateTotal(inputContext, table, field, type);
            }

            public static global::java.lang.Boolean shouldRenderHeaderField(OutputContext self, global::com.intuit.cg.fs.fps.ml.FpsHeaderFieldOccurrence occurrence)
            {
                OutputContext parent = self.getParentOutputContext();
                // TRUE at the top, so a chain in which no level decides renders the header field.
                return parent == null ? global::java.lang.Boolean.TRUE : parent.shouldRenderHeaderField(occurrence);
            }
        }

        /// <summary>
        /// The context of output written outside any formset: every answer is empty.
        /// </summary>
        private sealed class NoOutputContext : global::java.lang.Object, OutputContext
        {
            public override string toString()
            {
                // "none" is what shows in logs and messages that print the context.
                return "none";
            }
        }
    }
}
