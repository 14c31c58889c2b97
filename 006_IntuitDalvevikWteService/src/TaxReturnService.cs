// Own service over the return files, with a stand-in for the tax engine (not part of this
// program): opening, creating or transferring a return only records it as the return in work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Wte.Common;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;
using Intuit.Dalvevik.Wte.Service.TaxReturn;

namespace Intuit.Dalvevik.Wte.Service
{
    /// <summary>
    /// The saved returns and the return in work. Listing, scanning and deleting work on the
    /// return files; opening, creating or transferring records the return in work.
    /// </summary>
    public class TaxReturnService
    {
        private static readonly TaxReturnService myInstance = new TaxReturnService();

        private readonly HashSet<string> myRemovedReturns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private volatile bool myScanCancelled;
        private Thread myScanThread;

        public static TaxReturnService Instance
        {
            get { return myInstance; }
        }

        /// <summary>Path of the return in work; null when none is open.</summary>
        public string CurrentReturn { get; private set; }

        /// <summary>Mode the return in work was opened or created in.</summary>
        public TaxReturnMode CurrentMode { get; private set; }

        /// <summary>Template of the return in work when it was newly created.</summary>
        public string CurrentTemplateId { get; private set; }

        /// <summary>Last year's return the current one was transferred from.</summary>
        public string TransferredFrom { get; private set; }

        /// <summary>
        /// This year's returns, newest first, without those removed from the list.
        /// </summary>
        public IList<ReturnInfo> GetExistingReturns()
        {
            List<ReturnInfo> returns = new List<ReturnInfo>();
            foreach (string file in TaxReturnFiles.FindReturnFiles(TaxYearConst.CYTaxReturnFileExtension, false))
            {
                if (!myRemovedReturns.Contains(file))
                    returns.Add(TaxReturnFiles.ReadReturnInfo(file));
            }
            return returns;
        }

        public void OpenTaxReturn(string fullFileName, TaxReturnMode mode)
        {
            if (!File.Exists(fullFileName))
                throw new FileNotFoundException("Tax return not found", fullFileName);
            Logger.Instance().Trace("TaxReturnService.OpenTaxReturn " + fullFileName);
            myRemovedReturns.Remove(Path.GetFullPath(fullFileName));
            CurrentReturn = fullFileName;
            CurrentTemplateId = null;
            CurrentMode = mode;
        }

        public void NewTaxReturn(string templateId, TaxReturnMode mode)
        {
            Logger.Instance().Trace("TaxReturnService.NewTaxReturn " + templateId);
            CurrentReturn = null;
            CurrentTemplateId = templateId;
            CurrentMode = mode;
        }

        /// <summary>
        /// Starts a new return from last year's return.
        /// </summary>
        public void TransferTaxReturn(string lastYearFileName)
        {
            if (!File.Exists(lastYearFileName))
                throw new FileNotFoundException("Tax return not found", lastYearFileName);
            Logger.Instance().Trace("TaxReturnService.TransferTaxReturn " + lastYearFileName);
            CurrentReturn = null;
            CurrentTemplateId = null;
            CurrentMode = TaxReturnMode.Normal;
            TransferredFrom = lastYearFileName;
        }

        /// <summary>
        /// Removes the return from the list; with deleteFile the file itself is deleted too.
        /// </summary>
        public void DeleteTaxReturn(string fullFileName, bool deleteFile)
        {
            Logger.Instance().Trace("TaxReturnService.DeleteTaxReturn " + fullFileName + " deleteFile=" + deleteFile);
            if (string.Equals(CurrentReturn, fullFileName, StringComparison.OrdinalIgnoreCase))
                CurrentReturn = null;
            if (deleteFile)
                File.Delete(fullFileName);
            else
                myRemovedReturns.Add(Path.GetFullPath(fullFileName));
        }

        /// <summary>
        /// Looks for last year's returns on a background thread. The callback gets each return
        /// found, then null when the scan is over (finished or ended).
        /// </summary>
        public void BeginScanForTransferableReturns(Action<ReturnInfo> callback)
        {
            EndScanForTransferableReturns();
            myScanCancelled = false;
            myScanThread = new Thread(() =>
            {
                try
                {
                    foreach (string file in TaxReturnFiles.FindReturnFiles(TaxYearConst.LYTaxReturnFileExtension, true))
                    {
                        if (myScanCancelled)
                            break;
                        callback(TaxReturnFiles.ReadReturnInfo(file));
                    }
                }
                catch (Exception e)
                {
                    Logger.Instance().Error(e);
                }
                callback(null);
            });
            myScanThread.IsBackground = true;
            myScanThread.Start();
        }

        public void EndScanForTransferableReturns()
        {
            myScanCancelled = true;
            Thread scan = myScanThread;
            if (scan != null && scan != Thread.CurrentThread)
                scan.Join();
            myScanThread = null;
        }
    }
}
