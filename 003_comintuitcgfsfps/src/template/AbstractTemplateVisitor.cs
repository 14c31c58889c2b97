/*
 * Gives every TemplateVisitor callback a default body that only returns keepVisiting(). That
 * method returns true here, so a subclass overrides just the form, table, column or field events
 * it cares about. Overriding keepVisiting changes the result of every callback the subclass leaves
 * alone.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;

namespace com.intuit.cg.fs.fps.template
{
    /// <summary>
    /// The default implmentions of TemplateVisitor.
    /// </summary>
    [Implements(new string[]
    {
	     "com.intuit.cg.fs.fps.template.TemplateVisitor"
    })]
    public abstract class AbstractTemplateVisitor : java.lang.Object, TemplateVisitor
    {
        [LineNumberTable(12)]
        public AbstractTemplateVisitor()
        {
        }

        [LineNumberTable(19)]
        public virtual bool enterForm(FormTemplate form)
        {
            return this.keepVisiting();
        }

        [LineNumberTable(27)]
        public virtual bool exitForm(FormTemplate form)
        {
            return this.keepVisiting();
        }

        [LineNumberTable(35)]
        public virtual bool enterTable(TableTemplate table)
        {
            return this.keepVisiting();
        }

        [LineNumberTable(43)]
        public virtual bool exitTable(TableTemplate table)
        {
            return this.keepVisiting();
        }

        [LineNumberTable(51)]
        public virtual bool enterColumn(ColumnTemplate column)
        {
            return this.keepVisiting();
        }

        [LineNumberTable(59)]
        public virtual bool exitColumn(ColumnTemplate column)
        {
            return this.keepVisiting();
        }

        [LineNumberTable(67)]
        public virtual bool visitField(FieldTemplate field)
        {
            return this.keepVisiting();
        }

        // Shared return value for all default enter, exit and visit methods; an override returning
        // false makes each of those that are not overridden return false.
        protected internal virtual bool keepVisiting()
        {
            return true;
        }

    }
}
