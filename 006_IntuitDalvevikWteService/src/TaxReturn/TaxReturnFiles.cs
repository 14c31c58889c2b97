using System;
using System.Collections.Generic;
using System.IO;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Wte.Common;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;

namespace Intuit.Dalvevik.Wte.Service.TaxReturn
{
    /// <summary>
    /// Tax return files on disk: this year's returns (TaxYearConst.CYTaxReturnFileExtension) and
    /// last year's (LYTaxReturnFileExtension) under the returns folder, read as ReturnInfo.
    /// </summary>
    public static class TaxReturnFiles
    {
        private static string myReturnsFolder;

        /// <summary>
        /// Where returns are saved; the user's documents folder unless set.
        /// </summary>
        public static string ReturnsFolder
        {
            get { return myReturnsFolder ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
            set { myReturnsFolder = value; }
        }

        /// <summary>
        /// The file's name and date, and its template and status as the tax engine reads them. A
        /// file that is not a tax return is listed without them; opening it gives the error.
        /// </summary>
        public static ReturnInfo ReadReturnInfo(string fullFileName)
        {
            FileInfo file = new FileInfo(fullFileName);
            Dictionary<string, string> fields;
            try
            {
                fields = TaxReturnService.ReadReturnFile(fullFileName);
            }
            catch (IOException e)
            {
                Logger.Instance().Error(e.Message);
                fields = new Dictionary<string, string>();
            }
            return new ReturnInfo
            {
                DisplayName = Path.GetFileNameWithoutExtension(file.Name),
                ModDate = file.LastWriteTime.ToShortDateString(),
                FileName = file.FullName,
                TemplateId = fields.GetValueOrDefault("TemplateId"),
                StatusText = fields.GetValueOrDefault("StatusText", string.Empty),
                EFiled = string.Equals(fields.GetValueOrDefault("EFiled"), "true", StringComparison.OrdinalIgnoreCase)
            };
        }

        /// <summary>
        /// Files with the extension in the returns folder (and below it when recursive), newest
        /// first. A missing folder gives none.
        /// </summary>
        public static IEnumerable<string> FindReturnFiles(string extension, bool recursive)
        {
            string folder = ReturnsFolder;
            if (!Directory.Exists(folder))
                return new string[0];
            EnumerationOptions options = new EnumerationOptions { RecurseSubdirectories = recursive, IgnoreInaccessible = true, MatchCasing = MatchCasing.CaseInsensitive };
            List<FileInfo> files = new List<FileInfo>();
            foreach (string path in Directory.EnumerateFiles(folder, "*" + extension, options))
                files.Add(new FileInfo(path));
            files.Sort((a, b) => b.LastWriteTime.CompareTo(a.LastWriteTime));
            return files.ConvertAll(f => f.FullName);
        }
    }
}
