/*
 * Wraps a creatable COM object for one general journal transaction, with record-level calls to
 * read, edit, save, void and abort, plus four events. The events come from the ITransactionEvents
 * source interface named in ComSourceInterfaces, so handlers attached to them are invoked by
 * callbacks from the COM server. Every method returns nothing, so the only way a call can report
 * failure is an exception raised from a failing HRESULT.
 */
namespace Interop.QuickBooks.Application
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8F172296-F114-11D2-9E5A-00104BD190D5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.QuickBooks.Application.ITransactionEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GeneralJournalTransactionClass : IGeneralJournalTransaction, GeneralJournalTransaction, ITransactionEvents_Event
    {
        /// <summary>
        /// recNum is passed by value as a 32-bit integer. How it maps to a stored transaction is
        /// decided by the server, and a number it cannot read raises an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] int recNum);

        /// <summary>
        /// Edit, Save, Void and Abort take no arguments, so they act on whatever state the server
        /// holds for this object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Edit();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Save();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Void();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Abort();
        /// <summary>
        /// These extern events have no managed backing field. Handlers are attached through the
        /// ITransactionEvents_Event interface this class implements, and each delegate type fixes
        /// the signature of its callback.
        /// </summary>
        public virtual extern event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        public virtual extern event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }
}
