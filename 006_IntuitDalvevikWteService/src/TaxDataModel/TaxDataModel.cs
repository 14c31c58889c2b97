namespace Intuit.Dalvevik.Wte.Service.TaxDataModel
{
    /// <summary>
    /// A form template of the tax data model, from which a new form is created in a return.
    /// </summary>
    public class ContainerTemplate
    {
    }

    /// <summary>
    /// One copy of a form in the tax data model.
    /// </summary>
    public class ContainerCopy
    {
    }
}
