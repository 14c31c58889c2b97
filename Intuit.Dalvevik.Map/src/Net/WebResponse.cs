namespace Intuit.Dalvevik.Map.Net
{
    /// <summary>
    /// The web transport module registered at startup.
    /// </summary>
    public interface IWebResponse
    {
    }

    public class WebResponse : IWebResponse
    {
    }
}
