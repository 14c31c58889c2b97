/*
 * Collects the overflow statement and stamped continuation forms found inside one target form of a
 * print-list tree, where the target is identified by its full id. The visitor's enter and exit
 * hooks keep two flags. One flag turns collection on when the target is entered. The other flag is
 * set when the target is exited, and it makes keepVisiting report false. getResult is read after
 * the traversal.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlist;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.identity;

namespace com.intuit.cg.fs.fps
{
    public class OverflowStatementFinder : AbstractPlmlVisitor
    {
        /// <summary>
        /// Target id; each entered form's full id is compared with it through equals.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private com.intuit.cg.fs.fps.identity.Item.FullId fullFormId;
        /// <summary>
        /// Set when the target form is entered; collection runs only while this is true.
        /// </summary>
        private bool formFound;
        /// <summary>
        /// Set when the target form is exited after being found.
        /// </summary>
        private bool done;

        [Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlForm;>;")]
        private Container overflowStatements;

        [LineNumberTable(new byte[]
        {
            159,
            171,
            (byte) 232,
            57,
            (byte) 235,
            72,
            103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OverflowStatementFinder(com.intuit.cg.fs.fps.identity.Item.FullId fullFormId)
        {
            // Starts empty, so getResult gives an empty container when the target is never seen or
            // holds no matching forms.
            overflowStatements = Container.emptyList();
            this.fullFormId = fullFormId;
        }

        [Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlForm;>;")]
        public virtual Container getResult()
        {
            return this.overflowStatements;
        }

        [LineNumberTable((ushort)72)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isMatch(PlmlForm form)
        {
            return this.fullFormId.equals(form.getFullId());
        }

        [LineNumberTable(new byte[]
        {
            159, 179, (byte) 136, (byte) 167, (byte) 186, 146, (byte) 194, (byte) 137, (byte) 167
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool enterForm(PlmlForm form)
        {
            // Once the target form has been entered, every later overflow statement or stamped
            // continuation form is collected, including ones nested inside it.
            if (this.formFound)
            {
                PlmlFormType type = form.getTypeOrDefault();
                // Forms of any other type are passed over, but traversal still descends into them
                // through the base call.
                if (PlmlFormType.OVERFLOW_STATEMENT.equals((object) type) || PlmlFormType.STAMPED_CONTINUATION.equals((object) type))
                    this.overflowStatements = this.overflowStatements.add(form);
            }
            else if (this.isMatch(form))
            {
                // The target itself is not collected, because collection is only enabled after
                // this branch runs.
                this.formFound = true;
            }

            return base.enterForm(form);
        }

        [LineNumberTable(new byte[]
        {
            13, 145, (byte) 135
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool exitForm(PlmlForm form)
        {
            // The first exit of a form matching the target, once found, ends the search.
            if (this.formFound && this.isMatch(form))
                this.done = true;
            return base.exitForm(form);
        }

        public override bool keepVisiting()
        {
            return !this.done;
        }
    }
}
