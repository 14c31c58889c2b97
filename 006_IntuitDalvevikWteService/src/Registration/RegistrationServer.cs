// Stand-in for the registration server (not part of this program): it hands out the questions of
// the survey file it holds (RegistrationSurvey.xml, one survey for trial copies and one for paid
// ones), and accepts every registration submitted.
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Intuit.Dalvevik.Wte.Service.Registration
{
    public static class RegistrationServer
    {
        public static SurveyQuestions GetSurvey(bool isTrial)
        {
            XmlDocument document = new XmlDocument();
            using (Stream stream = typeof(RegistrationServer).Assembly.GetManifestResourceStream("RegistrationSurvey.xml"))
                document.Load(stream);
            SurveyQuestions survey = new SurveyQuestions();
            string edition = isTrial ? "Trial" : "Paid";
            foreach (XmlElement element in document.SelectNodes("/Surveys/Survey[@Edition='" + edition + "']/Question"))
            {
                Question question = new Question { MyQuestionId = element.GetAttribute("Id"), MyQuestion = element.GetAttribute("Text") };
                foreach (XmlElement answer in element.SelectNodes("Answer"))
                    question.Answers.Add(new KeyValuePair<string, string>(answer.GetAttribute("Value"), answer.InnerText));
                survey.Questions.Add(question);
            }
            return survey;
        }

        public static bool Submit(RegUserData data)
        {
            return true;
        }
    }
}
