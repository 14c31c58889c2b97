/*
 * A print-list visitor that gathers every form whose type (or default type) is worksheet, wrapping
 * each in a FormBase. It stores them in visiting order. It starts with the shared immutable empty
 * list and only allocates a real list when the first worksheet turns up. getResult can be read
 * after the walk, and it returns the empty list if no worksheet was seen.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.printlist;
using IKVM.Attributes;
using java.util;

namespace com.intuit.cg.fs.fps.repository
{
    public class SmartWorksheetsFinder : AbstractPlmlVisitor
    {
        [Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
        private List smartWorksheets;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 
            168, 
            141, 
            141, 
            171, 
            146
        })]
        public override bool enterForm(PlmlForm form)
        {
            // The type is compared by reference against the enum constant. Visiting A (worksheet),
            // B (other) and C (worksheet) yields [A, C].
            if ((object)com.intuit.cg.fs.fps.ml.printlist.PlmlFormType.WORKSHEET == (object)form.getTypeOrDefault())
            {
                // The starting list is immutable, so it must be swapped for an ArrayList before
                // the first add. After that first add the list is never empty, so it is not
                // replaced again.
                if (this.smartWorksheets.isEmpty())
                {
                    this.smartWorksheets = new ArrayList();
                }
                this.smartWorksheets.add(new FormBase(form));
            }
            // Returns true for every form, whatever its type.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 
            161, 
            136
        })]
        public SmartWorksheetsFinder()
        {
            this.smartWorksheets = Collections.emptyList();
        }

        [Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
        public virtual List getResult()
        {
            return this.smartWorksheets;
        }
    }
}
