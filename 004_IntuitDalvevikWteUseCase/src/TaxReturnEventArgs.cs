using System;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;

namespace Intuit.Dalvevik.Wte.UseCase
{
    /// <summary>
    /// Asks to open a return; an empty path asks the user to find the file.
    /// </summary>
    public class OpenTaxReturnEventArgs : EventArgs
    {
        public OpenTaxReturnEventArgs(string fileName, TaxReturnMode mode)
        {
            FileName = fileName;
            Mode = mode;
        }

        public string FileName { get; private set; }
        public TaxReturnMode Mode { get; private set; }
    }

    /// <summary>
    /// Asks for a new return, from a template or (without one) from the form set chosen later.
    /// </summary>
    public class NewTaxReturnEventArgs : EventArgs
    {
        public NewTaxReturnEventArgs(TaxReturnMode mode) : this(null, mode)
        {
        }

        public NewTaxReturnEventArgs(string templateId, TaxReturnMode mode)
        {
            TemplateId = templateId;
            Mode = mode;
        }

        public string TemplateId { get; private set; }
        public TaxReturnMode Mode { get; private set; }
    }

    /// <summary>
    /// Asks to remove a return from the list, and with DeleteFile to delete its file.
    /// </summary>
    public class DeleteTaxReturnEventArgs : EventArgs
    {
        public DeleteTaxReturnEventArgs(string fullFileName, string templateId, bool deleteFile)
        {
            FullFileName = fullFileName;
            TemplateId = templateId;
            DeleteFile = deleteFile;
        }

        public string FullFileName { get; private set; }
        public string TemplateId { get; private set; }
        public bool DeleteFile { get; private set; }
    }
}
