/*
 * XmlSerializer classes for an outgoing OFX request. The root holds a sign-on block with MFA
 * challenge answers and a 1099 request for one tax year. Every property names its element
 * explicitly, and XmlSerializer leaves a null property out of the output.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Intuit.Dalvevik.Wte.Service.Import.MFA.Request
{
    /// <summary>
    /// XmlRoot applies only when this type is serialized on its own. When nested, the element name
    /// comes from the owning property's XmlElement.
    /// </summary>
    [XmlRoot(ElementName = "MFAQUESTION")]
    public class MFAQUESTION
    {
        [XmlElement(ElementName = "AUTHFIELDID")]
        public string AUTHFIELDID { get; set; }

        [XmlElement(ElementName = "QUESTION")]
        public string QUESTION { get; set; }

        [XmlElement(ElementName = "ANSWER")]
        public string ANSWER { get; set; }
    }

    [XmlRoot(ElementName = "MFAQUESTIONS")]
    public class MFAQUESTIONS
    {
        /// <summary>
        /// With XmlElement on a list, each question is written as a sibling MFAQUESTION directly
        /// inside MFAQUESTIONS, with no extra wrapper element.
        /// </summary>
        [XmlElement(ElementName = "MFAQUESTION")]
        public List<MFAQUESTION> MFAQUESTIONLIST { get; set; }
    }

    [XmlRoot(ElementName = "MFACHALLENGERQ")]
    public class MFACHALLENGERQ
    {
        [XmlElement(ElementName = "MFASESSION")]
        public string MFASESSION { get; set; }

        [XmlElement(ElementName = "MFAQUESTIONS")]
        public MFAQUESTIONS MFAQUESTIONS { get; set; }
    }

    [XmlRoot(ElementName = "SIGNONMSGSRQV1")]
    public class SIGNONMSGSRQV1
    {
        [XmlElement(ElementName = "SONRQ")]
        public SONRQ SONRQ { get; set; }

        [XmlElement(ElementName = "MFACHALLENGERQ")]
        public MFACHALLENGERQ MFACHALLENGERQ { get; set; }
    }

    [XmlRoot(ElementName = "TAX1099RQ")]
    public class TAX1099RQ
    {
        [XmlElement(ElementName = "TAXYEAR")]
        public string TAXYEAR { get; set; }
    }

    [XmlRoot(ElementName = "TAX1099TRNRQ")]
    public class TAX1099TRNRQ
    {
        /// <summary>
        /// The transaction id and TAXYEAR are plain strings, written as given with no format check.
        /// </summary>
        [XmlElement(ElementName = "TRNUID")]
        public string TRNUID { get; set; }

        [XmlElement(ElementName = "TAX1099RQ")]
        public TAX1099RQ TAX1099RQ { get; set; }
    }

    [XmlRoot(ElementName = "TAX1099MSGSRQV1")]
    public class TAX1099MSGSRQV1
    {
        [XmlElement(ElementName = "TAX1099TRNRQ")]
        public TAX1099TRNRQ TAX1099TRNRQ { get; set; }
    }

    [XmlRoot(ElementName = "OFX")]
    public class OFX
    {
        [XmlElement(ElementName = "SIGNONMSGSRQV1")]
        public SIGNONMSGSRQV1 SIGNONMSGSRQV1 { get; set; }

        /// <summary>
        /// Typed from the response namespace, so the same OFX root can also carry or read an MFA
        /// challenge.
        /// </summary>
        [XmlElement(ElementName = "SIGNONMSGSRSV1")]
        public Response.SIGNONMSGSRSV1 SIGNONMSGSRSV1 { get; set; }

         [XmlElement(ElementName = "TAX1099MSGSRQV1")]
         public TAX1099MSGSRQV1 TAX1099MSGSRQV1 { get; set; }       
    }

}
