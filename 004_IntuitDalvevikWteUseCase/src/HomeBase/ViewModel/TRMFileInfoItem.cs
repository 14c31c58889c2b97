namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    /// <summary>
    /// One row of the saved returns list.
    /// </summary>
    public class TRMFileInfoItem
    {
        public TRMFileInfoItem()
        {
        }

        /// <summary>
        /// LastCloudBackupDate and the two visibility flags are not set here. They stay null and
        /// false until assigned.
        /// </summary>
        public TRMFileInfoItem(string fileName, string lastModified, string fullFileName, string status, bool eFiled, string templateId, string iconPath)
        {
            FileName = fileName;
            // LastModified is text and is shown exactly as given.
            LastModified = lastModified;
            FullFileName = fullFileName;
            Status = status;
            EFiled = eFiled;
            TemplateID = templateId;
            IconPath = iconPath;
        }

        public string FileName { get; set; }
        public string LastModified { get; set; }
        public string FullFileName { get; set; }
        public string Status { get; set; }
        public bool EFiled { get; set; }
        public string TemplateID { get; set; }
        public string IconPath { get; set; }
        public string LastCloudBackupDate { get; set; }
        public bool IsStatusVisible { get; set; }
        public bool IsLastCloudBackupDateVisible { get; set; }
    }
}
