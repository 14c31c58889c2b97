/*
 * XmlSerializer classes for the sign-on part of an OFX response that holds an MFA challenge: a
 * provider id, a session string, and lists of text and choice questions. Upper-case OFX tags and
 * camel-case tags are mixed, and each must match the incoming tag exactly, since matching is
 * case-sensitive.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Intuit.Dalvevik.Wte.Service.Import.MFA.Response
{
    [XmlRoot(ElementName = "STATUS")]
    public class STATUS
    {
        /// <summary>
        /// CODE and SEVERITY stay strings, so no numeric or enum check is made on read.
        /// </summary>
        [XmlElement(ElementName = "CODE")]
        public string CODE { get; set; }

        [XmlElement(ElementName = "SEVERITY")]
        public string SEVERITY { get; set; }

        [XmlElement(ElementName = "MESSAGE")]
        public string MESSAGE { get; set; }
    }

    [XmlRoot(ElementName = "textQuestions")]
    public class TextQuestions
    {
        [XmlElement(ElementName = "authenticationFieldId")]
        public string AuthenticationFieldId { get; set; }

        /// <summary>
        /// hideChars and canPersist are kept as raw text, not parsed into booleans.
        /// </summary>
        [XmlElement(ElementName = "hideChars")]
        public string HideChars { get; set; }

        [XmlElement(ElementName = "canPersist")]
        public string CanPersist { get; set; }

        [XmlElement(ElementName = "text")]
        public string Question { get; set; }

        /// <summary>
        /// Without an attribute, XmlSerializer maps this to an element named Answer. When no such
        /// element is read, it stays null.
        /// </summary>
        public string Answer { get; set; }
    }

    [XmlRoot(ElementName = "choiceQuestions")]
    public class ChoiceQuestions
    {
        [XmlElement(ElementName = "authenticationFieldId")]
        public string AuthenticationFieldId { get; set; }

        [XmlElement(ElementName = "text")]
        public string Question { get; set; }

        /// <summary>
        /// Each repeated choices element becomes one string, in document order.
        /// </summary>
        [XmlElement(ElementName = "choices")]
        public List<string> Choices { get; set; }

        [XmlElement(ElementName = "canPersist")]
        public string CanPersist { get; set; }

        [XmlElement(ElementName = "hideChars")]
        public string HideChars { get; set; }

        public string Answer { get; set; }
    }

    [XmlRoot(ElementName = "mfaQuestions")]
    public class MfaQuestions
    {
        /// <summary>
        /// Text and choice questions land in two separate lists, so their order relative to each
        /// other is lost.
        /// </summary>
        [XmlElement(ElementName = "textQuestions")]
        public List<TextQuestions> TextQuestionsList { get; set; }

        [XmlElement(ElementName = "choiceQuestions")]
        public List<ChoiceQuestions> ChoiceQuestionsList { get; set; }
    }

    [XmlRoot(ElementName = "MFACHALLENGE")]
    public class MFACHALLENGE
    {
        [XmlElement(ElementName = "providerId")]
        public string ProviderId { get; set; }

        [XmlElement(ElementName = "mfaQuestions")]
        public MfaQuestions MfaQuestions { get; set; }

        [XmlElement(ElementName = "mfaSession")]
        public string MfaSession { get; set; }

    }

    [XmlRoot(ElementName = "SIGNONMSGSRSV1")]
    public class SIGNONMSGSRSV1
    {
        [XmlElement(ElementName = "MFACHALLENGE")]
        public MFACHALLENGE MFACHALLENGE { get; set; }
    }
}
