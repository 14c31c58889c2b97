namespace Intuit.Dalvevik.Wte.Service.Editing
{
    /// <summary>
    /// Describes how a displayed field is edited.
    /// </summary>
    public class EditingDescriptor
    {
    }
}
