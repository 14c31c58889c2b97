/*
 * Holds camelCase key names such as taxYear, machineId and isTTA as string constants; the platform
 * key has the same text as FeatureSetAttributeConst.Platform.
 */
namespace Intuit.Dalvevik.Wte.Common
{
    public static class WidgetGetDataConst
    {
        public const string Product = "product";
        public const string TaxYear = "taxYear";
        public const string MachineId = "machineId";
        public const string SKU = "sku";
        public const string Channel = "channel";
        public const string Platform = "platform";
        public const string IsTTA = "isTTA";
        public const string Partner = "partner";
    }
}
