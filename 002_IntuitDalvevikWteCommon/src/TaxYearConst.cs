using System.IO;

namespace Intuit.Dalvevik.Wte.Common
{
    /// <summary>
    /// Year values here must move together each season: CyInt and LyInt are one year apart, NyInt
    /// is CyInt + 1, and Cy4Digit, Cy2Digit and Cy1Digit are the full, last-two and last digit of
    /// the same year (2020, "20", "0"). CyTynn and LyTynn, and the CY and LY file extensions
    /// (".tax" prefix plus the 4-digit year, e.g. ".tax2020"), must follow too. The app-data paths
    /// can read CyTynn and LyTynn even though they are declared later, because consts are fixed at
    /// compile time. Each path starts with a separator so it can be appended to an app-data root;
    /// on Windows, CyAppDataDir is "\Intuit\TurboTax\TY20".
    /// </summary>
    public static class TaxYearConst
    {
        /// <summary>
        /// CY APP DATA string
        /// </summary>
        public static readonly string CyAppDataDir = $"{Path.DirectorySeparatorChar}Intuit{Path.DirectorySeparatorChar}TurboTax{Path.DirectorySeparatorChar}{CyTynn}";

        /// <summary>
        /// LY APP DATA string
        /// </summary>
        public static readonly string LyAppDataDir = $"{Path.DirectorySeparatorChar}Intuit{Path.DirectorySeparatorChar}TurboTax{Path.DirectorySeparatorChar}{LyTynn}";

        /// <summary>
        /// CY TYNN string
        /// </summary>
        public const string CyTynn = "TY20";

        /// <summary>
        /// LY TYNN string
        /// </summary>
        public const string LyTynn = "TY19";

        /// <summary>
        /// CY 4-digits string
        /// </summary>
        public const string Cy4Digit = "2020";

        /// <summary>
        /// CY 2-digits string
        /// </summary>
        public const string Cy2Digit = "20";

        /// <summary>
        /// CY 1-digits string
        /// </summary>
        public const string Cy1Digit = "0";

        /// <summary>
        /// LY 4-digits string
        /// </summary>
        public const string Ly4Digit = "2019";

        /// <summary>
        /// LY 2-digits string
        /// </summary>
        public const string Ly2Digit = "19";

        /// <summary>
        /// LY 1-digits string
        /// </summary>
        public const string Ly1Digit = "9";

        /// <summary>
        /// CY 4 digits Integer
        /// </summary>
        public const int CyInt = 2020;

        /// <summary>
        /// LY 4 digits Integer
        /// </summary>
        public const int LyInt = 2019;

        /// <summary>
        /// NY 4 digits Integer
        /// </summary>
        public const int NyInt = 2021;

        /// <summary>
        /// NY 4 digits string
        /// </summary>
        public const string Ny4Digit = "2021";

        /// <summary>
        /// Default Tax Fiing Due Date 
        /// </summary>
        public const string FilingDueDate = "15"; //Should be changed annually unless otherwise no.

        /// <summary>
        /// Default Tax Fiing Due Date 
        /// </summary>
        public const string FilingDueDateFull = "April 15, 2021"; //Should be changed annually unless otherwise no.

        /// <summary>
        /// Default Tax Season End Date 
        /// </summary>
        public const string TaxSeasonEndDate = "April 15"; //Should be changed annually unless otherwise no.

        /// <summary>
        /// Default Tax Season Extended End Date 
        /// </summary>
        public const string TaxSeasonExtendedEndDate = "April 19, June 15 - "; //Should be changed annually unless otherwise no.

        /// <summary>
        /// PE: File Extension of TaxReturnFile Prefix
        /// </summary>
        public const string TaxReturnFileExtensionPrefix = ".tax";

        /// <summary>
        /// PE: File Extension of CY Tax Return File.
        /// </summary>
        public const string CYTaxReturnFileExtension = ".tax2020";

        /// <summary>
        /// PE: File Extension of LY Tax Return File.
        /// </summary>
        public const string LYTaxReturnFileExtension = ".tax2019";
    }
}
