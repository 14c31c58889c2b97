using System.Diagnostics;
using Intuit.Dalvevik.Wte.Kernel.Config;

namespace Intuit.Dalvevik.Wte.Kernel
{
    /// <summary>
    /// Opens a web page in the user's browser.
    /// </summary>
    public static class JumpToUrl
    {
        public static void StartBrowserAtUrl(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }

    /// <summary>
    /// Settings of the tax developers' mode, read from the product attributes.
    /// </summary>
    public static class TaxDevTools
    {
        public static bool IsTaxDevMode()
        {
            return ConfigManager.GetConfiguration(ConfigConst.ProductAttributes).GetBoolean("Attributes.TaxDevMode", false);
        }

        /// <summary>Whether the developer picks the form set folder at startup.</summary>
        public static bool FormsetSelectionEnabled
        {
            get { return ConfigManager.GetConfiguration(ConfigConst.ProductAttributes).GetBoolean("Attributes.FormsetSelection", false); }
        }

        /// <summary>The form set folders offered, separated by ';'.</summary>
        public static string[] FormPaths
        {
            get
            {
                string paths = ConfigManager.GetString(ConfigConst.ProductAttributes, "Attributes.FormPaths", string.Empty);
                return paths.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>The form set folder chosen for this run.</summary>
        public static string SelectedFormPath { get; set; }
    }
}
