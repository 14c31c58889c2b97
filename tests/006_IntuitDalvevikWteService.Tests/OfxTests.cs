using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Intuit.Dalvevik.Wte.Service.Import.MFA.Request;
using Xunit;

namespace Intuit.Dalvevik.Wte.Service.Tests
{
    public class OfxTests
    {
        [Fact]
        public void ChallengeReplyAndTaxYearRequestSerialiseAsOfxAggregates()
        {
            // Only the challenge reply and the tax-year request are set. Every other aggregate is
            // left null.
            OFX request = new OFX
            {
                SIGNONMSGSRQV1 = new SIGNONMSGSRQV1
                {
                    MFACHALLENGERQ = new MFACHALLENGERQ
                    {
                        MFASESSION = "S-42",
                        MFAQUESTIONS = new MFAQUESTIONS
                        {
                            MFAQUESTIONLIST = new List<MFAQUESTION>
                            {
                                new MFAQUESTION { AUTHFIELDID = "q1", QUESTION = "First pet?", ANSWER = "Rex" },
                                new MFAQUESTION { AUTHFIELDID = "q2", QUESTION = "Home town?", ANSWER = "Ames" }
                            }
                        }
                    }
                },
                TAX1099MSGSRQV1 = new TAX1099MSGSRQV1
                {
                    TAX1099TRNRQ = new TAX1099TRNRQ { TRNUID = "T1", TAX1099RQ = new TAX1099RQ { TAXYEAR = "2020" } }
                }
            };

            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(OFX)).Serialize(writer, request);
            // Parsed back so element names and nesting are checked, not the exact text.
            XElement ofx = XElement.Parse(writer.ToString());

            Assert.Equal("OFX", ofx.Name.LocalName);
            XElement signon = ofx.Element("SIGNONMSGSRQV1");
            // Null members are not written, so the sign-on request has no SONRQ.
            Assert.Null(signon.Element("SONRQ"));
            XElement challenge = signon.Element("MFACHALLENGERQ");
            Assert.Equal("S-42", (string)challenge.Element("MFASESSION"));
            // The list is written as repeated MFAQUESTION elements, in list order.
            List<XElement> questions = new List<XElement>(challenge.Element("MFAQUESTIONS").Elements("MFAQUESTION"));
            Assert.Equal(2, questions.Count);
            Assert.Equal("q2", (string)questions[1].Element("AUTHFIELDID"));
            Assert.Equal("Ames", (string)questions[1].Element("ANSWER"));
            // The request root carries no response aggregate.
            Assert.Null(ofx.Element("SIGNONMSGSRSV1"));
            Assert.Equal("2020", (string)ofx.Element("TAX1099MSGSRQV1").Element("TAX1099TRNRQ").Element("TAX1099RQ").Element("TAXYEAR"));
        }

        [Fact]
        public void ChallengeResponseIsReadBackIntoTheSameRoot()
        {
            // Inside MFACHALLENGE the element names are camel case, unlike the upper-case
            // aggregates around them.
            const string response =
                "<OFX><SIGNONMSGSRSV1><MFACHALLENGE>" +
                "<providerId>p9</providerId>" +
                "<mfaQuestions>" +
                "<textQuestions><authenticationFieldId>t1</authenticationFieldId><hideChars>true</hideChars><text>Mother's maiden name?</text></textQuestions>" +
                "<choiceQuestions><authenticationFieldId>c1</authenticationFieldId><text>Pick one</text><choices>x</choices><choices>y</choices></choiceQuestions>" +
                "</mfaQuestions>" +
                "<mfaSession>S-42</mfaSession>" +
                "</MFACHALLENGE></SIGNONMSGSRSV1></OFX>";

            OFX ofx = (OFX)new XmlSerializer(typeof(OFX)).Deserialize(new StringReader(response));

            var challenge = ofx.SIGNONMSGSRSV1.MFACHALLENGE;
            Assert.Equal("p9", challenge.ProviderId);
            Assert.Equal("S-42", challenge.MfaSession);
            Assert.Equal("Mother's maiden name?", challenge.MfaQuestions.TextQuestionsList[0].Question);
            Assert.Equal("true", challenge.MfaQuestions.TextQuestionsList[0].HideChars);
            // Repeated choices elements are read back into one array, in document order.
            Assert.Equal(new[] { "x", "y" }, challenge.MfaQuestions.ChoiceQuestionsList[0].Choices);
            // Reading a response leaves the request aggregate null.
            Assert.Null(ofx.SIGNONMSGSRQV1);
        }
    }
}
