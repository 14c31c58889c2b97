// Own service over the return files, with a stand-in for the tax engine (not part of this
// program): opening or creating a return records it as the return in work; a transfer also
// keeps what the return brought over for the report.
// The stand-in's return file format (its own, plain text): a first line "[TaxReturn]", then
// "Name=Value" lines. Names: TemplateId, StatusText and EFiled (true/false) for the return list,
// and the TransferReportData property names (TaxPayerFirstName ... FederalBalanceDue) for the
// transfer report. Any other file is not a tax return.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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
        private const string kReturnFileHeader = "[TaxReturn]";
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

        /// <summary>What the last return transferred holds; null when the transfer failed.</summary>
        public TransferReportData TransferReport { get; private set; }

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
            ReadReturnFile(fullFileName);
            Logger.Instance().Trace("TaxReturnService.OpenTaxReturn " + fullFileName);
            myRemovedReturns.Remove(Path.GetFullPath(fullFileName));
            CurrentReturn = fullFileName;
        }

        public void NewTaxReturn(string templateId, TaxReturnMode mode)
        {
            Logger.Instance().Trace("TaxReturnService.NewTaxReturn " + templateId);
            CurrentReturn = null;
        }

        /// <summary>
        /// Starts a new return from last year's return; TransferReport holds what it brought over.
        /// </summary>
        public void TransferTaxReturn(string lastYearFileName)
        {
            TransferReport = null;
            Dictionary<string, string> fields = ReadReturnFile(lastYearFileName);
            Logger.Instance().Trace("TaxReturnService.TransferTaxReturn " + lastYearFileName);
            CurrentReturn = null;
            TransferReportData report = new TransferReportData();
            foreach (PropertyInfo property in typeof(TransferReportData).GetProperties())
                property.SetValue(report, fields.GetValueOrDefault(property.Name));
            TransferReport = report;
        }

        /// <summary>
        /// The tax engine stand-in's reading of a return file: its Name=Value fields. A missing
        /// file or one not in the format throws an IOException.
        /// </summary>
        internal static Dictionary<string, string> ReadReturnFile(string fullFileName)
        {
            string[] lines = File.ReadAllLines(fullFileName);
            if (lines.Length == 0 || lines[0].Trim() != kReturnFileHeader)
                throw new IOException("Not a tax return: " + fullFileName);
            Dictionary<string, string> fields = new Dictionary<string, string>();
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                    continue;
                int equals = lines[i].IndexOf('=');
                if (equals < 0)
                    throw new IOException("Not a tax return: " + fullFileName);
                fields[lines[i].Substring(0, equals).Trim()] = lines[i].Substring(equals + 1).Trim();
            }
            return fields;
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
