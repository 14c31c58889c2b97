namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// No values are given explicitly, so the members number 0 to 3 in declared order.
    /// </summary>
    public enum LiabilityAdjustmentType
    {
        latPRIORPAYMENT,
        latREFUNDCHECK,
        latADJUSTMENT,
        latCARRYOVER
    }
}
