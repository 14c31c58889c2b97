/*
 * Models one legacy page together with the table-overflow statements appended to it, and counts
 * the page as one plus the pages those statements occupy. Statements go in through appendStatement
 * and come out read-only through getStatements.
 */
namespace com.intuit.cg.fs.fps.model{
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.statement;
using com.intuit.cg.fs.fps.util;

public class LegacyPageModel : PageModel
{
    /// <summary>
    /// Reassigned on each append, because addIfUnique hands back the container to keep rather than
    /// being relied on to change this one in place.
    /// </summary>
    [Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/statement/TableOverflowPageStatement;>;")]
    private Container statements;
    
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(31), Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/statement/TableOverflowPageStatement;>;")]
    public virtual Container getStatements()
    {
        return this.statements.immutable();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(39)]
    public virtual int getPageCount()
    {
        // The leading 1 is this page itself, so statements of 2 and 3 pages give 1 + 5 = 6, and no
        // statements give 1.
        return 1 + this.getStatementPageCount();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{159, 161, 105, 107})]
    public LegacyPageModel(int pageNumber):base(pageNumber)
    {
        (this.statements) = Containers.list();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{159, 168, 114})]
    public virtual void  appendStatement(TableOverflowPageStatement statement)
    {
        this.statements = this.statements.addIfUnique(statement);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(44)]
    private int getStatementPageCount()
    {
        // An empty container short-circuits to 0 without building a stream; otherwise each
        // statement's own getPageCount is summed through StatementPageCountFunction.
        return ((this.statements.isEmpty())?0:this.statements.stream().mapToInt(new StatementPageCountFunction()).sum());
    }
    
    private sealed class StatementPageCountFunction : java.util.function.ToIntFunction
    {
        internal StatementPageCountFunction()
        {
        }
        
        public int applyAsInt(object statement)
        {
            // The cast holds because appendStatement only accepts TableOverflowPageStatement
            // objects.
            return ((TableOverflowPageStatement) statement).getPageCount();
        }
    }
}

}
