using System;
using System.Collections.Generic;
using System.IO;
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

        public static ReturnInfo ReadReturnInfo(string fullFileName)
        {
            FileInfo file = new FileInfo(fullFileName);
            return new ReturnInfo
            {
                DisplayName = Path.GetFileNameWithoutExtension(file.Name),
                ModDate = file.LastWriteTime.ToShortDateString(),
                FileName = file.FullName,
                StatusText = string.Empty,
                EFiled = false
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
