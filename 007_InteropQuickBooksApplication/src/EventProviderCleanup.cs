// Added: the finalizer body shared by the event providers whose Dispose runs it directly.
namespace Interop.QuickBooks.Application
{
    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Unadvises the sinks still connected and releases the connection point. As in a
        /// generated provider, a source already gone must not fail the finalizer.
        /// </summary>
        internal static void Run(ref System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, System.Func<object, int> cookie)
        {
            try
            {
                if (connectionPoint != null)
                {
                    foreach (object helper in sinkHelpers)
                        connectionPoint.Unadvise(cookie(helper));
                    if (System.Runtime.InteropServices.Marshal.IsComObject(connectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    sinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
