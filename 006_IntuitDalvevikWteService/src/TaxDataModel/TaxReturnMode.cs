namespace Intuit.Dalvevik.Wte.Service.TaxDataModel
{
    /// <summary>
    /// How a return is opened or created: as it is, to amend it, to extend it, or from the tax
    /// return manager.
    /// </summary>
    public enum TaxReturnMode
    {
        Normal,
        Amend,
        Extend,
        Trm
    }
}
