using Microsoft.Win32;


namespace Lorbetix.ValsaVel.ClassicDesktop
{
    public enum AmountInputType
    {
        /// <summary>
        /// amount only
        /// </summary>
        AMOUNT_ONLY,
        /// <summary>
        /// amount with cashback
        /// </summary>
        AMOUNT_AND_CASHBACK,
        /// <summary>
        /// cashback only
        /// </summary>
        CASHBACK_ONLY,
    }

    /// <summary>
    /// Values are numbered from zero, so a default or unset result reads as SUCCESS.
    /// </summary>
    public enum AccountSelectionResult
    {
        SUCCESS,
        CANCEL,
        TIMEOUT,
        INVALID_SELECTION,
    }
}
