namespace Intuit.Dalvevik.Wte.Service.Import.QuickBooks
{
    /// <summary>
    /// Split still pending on an account.
    /// </summary>
    public enum AccountSplitType
    {
        None
    }
}
