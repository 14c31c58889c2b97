using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;
using Intuit.Dalvevik.Wte.Service.TaxReturn;
using Xunit;

namespace Intuit.Dalvevik.Wte.Service.Tests
{
    public class TaxReturnServiceTests
    {
        /// <summary>
        /// Each test gets its own temporary folder, and the constructor points the static
        /// ReturnsFolder at it, so files from one test never show up in another.
        /// </summary>
        private readonly string myFolder = Directory.CreateTempSubdirectory("returns").FullName;

        public TaxReturnServiceTests()
        {
            TaxReturnFiles.ReturnsFolder = myFolder;
        }

        private string WriteReturn(string relativePath, DateTime saved, params string[] fields)
        {
            string path = Path.Combine(myFolder, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // A return file is a "[TaxReturn]" header followed by key=value lines; a file without
            // that header is rejected as a return.
            File.WriteAllLines(path, new[] { "[TaxReturn]" }.Concat(fields));
            // The last-write time sets the order of the list, newest first.
            File.SetLastWriteTime(path, saved);
            return path;
        }

        [Fact]
        public void ExistingReturnsAreThisYearsNewestFirstWithTemplateAndStatus()
        {
            WriteReturn("Old.tax2020", new DateTime(2021, 2, 1), "TemplateId=S2012US1040PER", "StatusText=Return Accepted", "EFiled=true");
            WriteReturn("New.tax2020", new DateTime(2021, 3, 1), "TemplateId=S2012US1120S");
            WriteReturn("Last.tax2019", new DateTime(2021, 4, 1), "TemplateId=S2012US1040PER");

            IList<ReturnInfo> returns = new TaxReturnPresenter().GetExistingReturns();

            // Only ".tax2020" files are listed, so the newer Last.tax2019 is left out. The display
            // name is the file name without its extension.
            Assert.Equal(new[] { "New", "Old" }, returns.Select(r => r.DisplayName));
            Assert.Equal(new[] { "S2012US1120S", "S2012US1040PER" }, returns.Select(r => r.TemplateId));
            Assert.Equal("Return Accepted", returns[1].StatusText);
            Assert.True(returns[1].EFiled);
            // The template-id overload keeps only returns whose TemplateId is in the given set.
            Assert.Equal("Old", new TaxReturnPresenter().GetExistingReturns(new[] { "S2012US1040PER" }).Single().DisplayName);
        }

        [Fact]
        public void DeleteDropsTheReturnFromTheListAndWithDeleteFileTheFile()
        {
            string kept = WriteReturn("Kept.tax2020", DateTime.Now, "TemplateId=S2012US1040PER");
            string deleted = WriteReturn("Deleted.tax2020", DateTime.Now, "TemplateId=S2012US1040PER");

            // With false the return leaves the list but its file stays on disk. With true the file
            // is deleted as well.
            TaxReturnService.Instance.DeleteTaxReturn(kept, false);
            TaxReturnService.Instance.DeleteTaxReturn(deleted, true);

            Assert.Empty(TaxReturnService.Instance.GetExistingReturns());
            Assert.True(File.Exists(kept));
            Assert.False(File.Exists(deleted));
        }

        [Fact]
        public void ScanFindsLastYearsReturnsInSubfolders()
        {
            // The scan searches subfolders and reports the ".tax2019" return, but not the
            // ".tax2020" one next to it.
            string lastYear = WriteReturn(Path.Combine("2019", "Ann.tax2019"), DateTime.Now, "TemplateId=S2012US1040PER");
            WriteReturn("Ann.tax2020", DateTime.Now, "TemplateId=S2012US1040PER");
            List<ReturnInfo> found = new List<ReturnInfo>();
            ManualResetEvent ended = new ManualResetEvent(false);

            TaxReturnService.Instance.BeginScanForTransferableReturns(info =>
            {
                // A null info marks the end of the scan. The test waits up to 10 seconds for it
                // rather than assuming the scan is over when the call returns.
                if (info == null)
                    ended.Set();
                else
                    found.Add(info);
            });

            Assert.True(ended.WaitOne(10000));
            Assert.Equal(lastYear, found.Single().FileName);
            Assert.Equal("S2012US1040PER", found.Single().TemplateId);
        }

        [Fact]
        public void TransferHandsBackTheChosenFilesReportValues()
        {
            string file = WriteReturn("Doe.tax2019", DateTime.Now, "TaxPayerFirstName=Ann", "TaxPayerLastName=Doe",
                "SpouseFirstName=Bob", "SpouseLastName=Doe", "Address=1 Main St", "CityStateZip=Ames, IA 50010",
                "FilingStatus=Married filing jointly", "Dependents=Cy Doe;Di Doe", "FormsEnteredOrImported=W-2,1099-INT",
                "DeductionsTaken=Mortgage interest", "Credits=Child tax credit", "FederalRefund=1234.50", "FederalBalanceDue=0");

            TaxReturnService.Instance.TransferTaxReturn(file);

            TransferReportData report = TaxReturnService.Instance.TransferReport;
            // The full names are the first and last name joined by one space; the other fields
            // come back as the raw text after "=".
            Assert.Equal("Ann Doe", report.TaxPayerFullName());
            Assert.Equal("Bob Doe", report.SpouseFullName());
            Assert.Equal("Ames, IA 50010", report.CityStateZip);
            Assert.Equal("Married filing jointly", report.FilingStatus);
            Assert.Equal("Cy Doe;Di Doe", report.Dependents);
            Assert.Equal("W-2,1099-INT", report.FormsEnteredOrImported);
            Assert.Equal("1234.50", report.FederalRefund);
        }

        [Fact]
        public void TransferOfAMissingFileOrOfAFileNotAReturnFails()
        {
            string notAReturn = Path.Combine(myFolder, "Notes.tax2019");
            File.WriteAllText(notAReturn, "shopping list");

            // A missing file throws FileNotFoundException, and TransferReport is null afterwards.
            Assert.Throws<FileNotFoundException>(() => TaxReturnService.Instance.TransferTaxReturn(Path.Combine(myFolder, "Gone.tax2019")));
            Assert.Null(TaxReturnService.Instance.TransferReport);
            // A file with the return extension but no "[TaxReturn]" header throws IOException.
            Assert.Throws<IOException>(() => TaxReturnService.Instance.TransferTaxReturn(notAReturn));
        }
    }
}
