using System;

namespace Intuit.Dalvevik.Wte.Service.TaxDataModel
{
    /// <summary>
    /// A saved tax return as listed to the user. Two entries are the same return when their file
    /// paths match.
    /// </summary>
    public class ReturnInfo
    {
        public string DisplayName { get; set; }
        public string ModDate { get; set; }
        public string FileName { get; set; }
        public string StatusText { get; set; }
        public string TemplateId { get; set; }
        public bool EFiled { get; set; }

        public override bool Equals(object obj)
        {
            return obj is ReturnInfo other && string.Equals(FileName, other.FileName, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return FileName == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(FileName);
        }
    }
}
