using System.Xml.Serialization;

namespace Intuit.Dalvevik.Wte.Service.Import.MFA.Request
{
    /// <summary>
    /// OFX sign-on request aggregate; left out of the XML when null.
    /// </summary>
    [XmlRoot(ElementName = "SONRQ")]
    public class SONRQ
    {
    }
}
