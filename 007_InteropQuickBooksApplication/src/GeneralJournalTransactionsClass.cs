/*
 * Wraps a creatable COM collection of general journal transactions in which entries are addressed
 * by a VARIANT key rather than a fixed integer type. Item, Edit, Next and Prev return a
 * transaction wrapper for a key, Add returns a new one, and Delete and Void act on the keyed entry
 * without returning anything. Item carries DispId 0 and is the DefaultMember, so late-bound
 * callers can index the collection directly. Unlike the line-item collection, this class does not
 * implement IEnumerable, so foreach cannot be used on it. Stepping between entries is offered
 * through Next and Prev, each of which takes a key.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// ComImport with FCanCreate makes the class constructible through COM. A missing registration
    /// fails at construction with a COM exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8F172295-F114-11D2-9E5A-00104BD190D5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class GeneralJournalTransactionsClass : IGeneralJournalTransactions, GeneralJournalTransactions
    {
        /// <summary>
        /// The index is marshaled as a VARIANT, so an int, a string or another value can be passed.
        /// The server decides which kinds it accepts and what happens with an unknown key, and any
        /// failure surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalTransaction Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// Add takes no key and returns the wrapper of a new transaction, which the caller fills
        /// in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalTransaction Add();

        /// <summary>
        /// This collection-level Edit takes a key and returns the transaction, which is different
        /// from the parameterless Edit on the transaction object itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalTransaction Edit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// Delete and Void both take a key and return nothing, so a refused key is reported only by
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// Next takes a key marshaled as a VARIANT and returns a transaction wrapper. What it
        /// returns at the end of the collection is up to the server, and a null pointer comes back
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalTransaction Next([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// Prev mirrors Next with DispId 9. It has the same VARIANT key and the same null handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalTransaction Prev([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// Void removes nothing from the managed side. It only forwards the key to the server as
        /// DispId 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void Void([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }
}
