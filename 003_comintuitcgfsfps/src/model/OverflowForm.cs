/*
 * Collects the FmlForm records that overflow a legacy form, keeping them in the order they are
 * added.
 */
namespace com.intuit.cg.fs.fps.model{
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.form;
using java.util;

public class OverflowForm : java.lang.Object
{
    [Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/ml/form/FmlForm;>;"), Modifiers(Modifiers.Private | Modifiers.Final)]
    private List overflowData;
    
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{159, 162, 104, 108})]
    public OverflowForm(LegacyFormModel origSrc)
    {
        (this.overflowData) = new java.util.ArrayList(1);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{159, 168, 109})]
    public virtual void  addOverflowData(FmlForm overflowRecord)
    {
        // Nothing is filtered here, so each call appends one entry, and the starting capacity of 1
        // grows as needed.
        this.overflowData.add(overflowRecord);
    }
    
    [Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/ml/form/FmlForm;>;")]
    public virtual List getOverflowData()
    {
        // Returns the held list itself, so changes the caller makes show up in this object.
        return this.overflowData;
    }
}

}
