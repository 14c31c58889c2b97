/*
 * Walks a print list and rebuilds a copy that holds only the selected items and the containers
 * needed to reach them. The constructor collects the selected elements. enterRoot must run first
 * to create the root builder, which the enter and exit calls for formsets and forms then fill. A
 * selected formset, or a selected form without subforms, is copied whole; other containers get
 * fresh builders that are kept only if something was added to them. Open form builders sit on a
 * stack so subforms attach to their nearest open parent, and getResult builds the subset at the
 * end.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlist;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace com.intuit.service.fps.api
{
    internal sealed class GetSubsetVisitor : AbstractPlmlVisitor
    {
        /// <summary>
        /// Elements behind the selected print list items, matched with contains, so matching relies
        /// on their equals.
        /// </summary>
        [Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlItem;>;")]
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private List items;

        /// <summary>
        /// Builder of the formset being rebuilt. addForm and createFormBuilder fall back to it when
        /// no form builder is open.
        /// </summary>
        private PlmlFormset.Builder formsetBuilder;

        /// <summary>
        /// Stack of open form builders, with the innermost last.
        /// </summary>
        [Signature("Ljava/util/LinkedList<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlForm$Builder;>;")]
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private LinkedList formBuilders;

        private PlmlRoot.Builder rootBuilder;

        /// <summary>
        /// Value returned by the enter and exit calls. After a form has been copied whole, it also
        /// tells exitForm that nothing was pushed.
        /// </summary>
        private bool visitForms;

        /// <summary>
        /// Adds a finished form to the innermost open form builder, or to the formset builder when
        /// no form builder is open.
        /// </summary>
        [LineNumberTable(new byte[] { 109, 177, 252, 69, 141 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addForm(PlmlForm form)
        {
            if (formBuilders.size() > 0)
            {
                ((PlmlForm.Builder) formBuilders.getLast()).add((Element) form);
            }
            else
            {
                this.formsetBuilder.add((Element) form);
            }
        }

        /// <summary>
        /// Opens a builder for a form with the same id and copy number, under the same parent that
        /// addForm would choose.
        /// </summary>
        [LineNumberTable(new byte[] { 124, 145, 221, 142 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PlmlForm.Builder createFormBuilder(string id, int copy)
        {
            PlmlForm.Builder builder;
            if (formBuilders.size() > 0)
            {
                builder = ((PlmlForm.Builder) formBuilders.getLast()).subform(id, copy);
            }
            else
            {
                builder = this.formsetBuilder.form(id, copy);
            }
            return builder;
        }

        /// <summary>
        /// Null entries are skipped; every other item contributes the element returned by
        /// getActual.
        /// </summary>
        [LineNumberTable(new byte[]
                             { 159, 179, 104, 109, 147, 135, 243, 60, 230, 71, 103, 107 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal GetSubsetVisitor(PrintListItem[] items)
        {
            this.items = (List) new ArrayList(items.Length);
            PrintListItem[] printListItemArray = items;
            int index = 0;
            for (int length = printListItemArray.Length; index < length; ++index)
            {
                PrintListItem printListItem = printListItemArray[index];
                if (printListItem != null)
                {
                    List items1 = this.items;
                    object actual = printListItem.getActual();
                    items1.add(actual);
                }
            }
            this.formsetBuilder = (PlmlFormset.Builder) null;
            this.formBuilders = new LinkedList();
        }

        /// <summary>
        /// Starts a shallow copy of the root, which the visit then fills with formsets.
        /// </summary>
        [LineNumberTable(new byte[] { 6, 113 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool enterRoot(PlmlRoot printList)
        {
            var plmlRoot = printList;
            var deep = Depth.SHALLOW;
            this.rootBuilder = PlmlRoot.builder(plmlRoot, deep);
            return true;
        }

        /// <summary>
        /// A selected formset is added as it is, a formset with an attach value is left out, and
        /// any other formset is rebuilt. Only the rebuilt case returns true, so that its forms are
        /// visited.
        /// </summary>
        [LineNumberTable(new byte[] { 16, 145, 109, 236, 76, 139, 236, 69, 119, 167 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool enterFormset(PlmlFormset formset)
        {
            if (this.items.contains((object) formset))
            {
                this.rootBuilder.add((Element) formset);
                this.visitForms = false;
            }
            else if (formset.getAttach() != null)
            {
                this.visitForms = false;
            }
            else
            {
                PlmlFormset.Builder builder = this.rootBuilder.formset(formset.getId());
                this.formsetBuilder = builder;
                this.visitForms = true;
            }
            return this.visitForms;
        }

        /// <summary>
        /// A rebuilt formset is added to the root, with the source's attributes, only if at least
        /// one form was placed in it. Formsets with no selected content therefore disappear.
        /// </summary>
        [LineNumberTable(new byte[] { 51, 188, 173, 119, 135, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool exitFormset(PlmlFormset formset)
        {
            if (this.formsetBuilder != null && this.formsetBuilder.getChildCount() > 0)
            {
                this.formsetBuilder.attributes(formset);
                CompositeElement.Builder builder = (CompositeElement.Builder) this.rootBuilder;
                PlmlFormset.Builder formsetBuilder = this.formsetBuilder;
                Element element = (Element) formsetBuilder.build();
                builder.add(element);
                this.formsetBuilder = (PlmlFormset.Builder) null;
            }
            this.visitForms = true;
            return this.visitForms;
        }

        /// <summary>
        /// A selected form without subforms is copied whole, and its children are not visited. Any
        /// other form, selected or not, gets a builder pushed on the stack, so a selected form with
        /// subforms keeps only those subforms that are themselves selected.
        /// </summary>
        [LineNumberTable(new byte[] { 70, 188, 103, 204, 115, 108, 135 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool enterForm(PlmlForm form)
        {
            if (this.items.contains((object) form) && !form.hasForms())
            {
                PlmlForm plmlForm = form;
                this.addForm(plmlForm);
                this.visitForms = false;
            }
            else
            {
                PlmlForm.Builder builder = this.createFormBuilder(form.getId(), form.getCopy());
                this.formBuilders.addLast((object) builder);
                this.visitForms = true;
            }
            return this.visitForms;
        }

        /// <summary>
        /// Pops only when the matching enterForm pushed, as flagged by visitForms. The popped
        /// builder is attached to its parent only if it received children.
        /// </summary>
        [LineNumberTable(new byte[] { 91, 139, 113, 172, 168, 172, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool exitForm(PlmlForm form)
        {
            if (this.visitForms)
            {
                PlmlForm.Builder builder = (PlmlForm.Builder)this.formBuilders.removeLast();
                if (builder.getChildCount() > 0)
                {
                    builder.attributes(form);
                    this.addForm(builder.build());
                }
            }
            this.visitForms = true;
            return this.visitForms;
        }

        /// <summary>
        /// Returns PrintListML.EMPTY when enterRoot never ran.
        /// </summary>
        [LineNumberTable(191)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrintListML getResult()
        {
            PrintListML printListMl;
            if (this.rootBuilder != null)
            {
                PlmlRoot plmlRoot = (PlmlRoot) this.rootBuilder.build();
                printListMl = new PrintListML(plmlRoot);
            }
            else
            {
                printListMl = PrintListML.EMPTY;
            }
            return printListMl;
        }
    }
}
