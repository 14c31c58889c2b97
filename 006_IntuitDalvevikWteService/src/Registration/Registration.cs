using System;
using System.Collections.Generic;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Wte.Common;

namespace Intuit.Dalvevik.Wte.Service.Registration
{
    /// <summary>
    /// One survey question; Answers map the stored value to the text shown.
    /// </summary>
    public class Question
    {
        public string MyQuestion { get; set; }
        public string MyQuestionId { get; set; }
        public IList<KeyValuePair<string, string>> Answers { get; set; } = new List<KeyValuePair<string, string>>();
    }

    public class SurveyQuestions
    {
        public IList<Question> Questions { get; set; } = new List<Question>();
    }

    /// <summary>
    /// The registration record sent to the registration server.
    /// </summary>
    public class RegUserData
    {
        public SurveyQuestions MySurveyQuestions { get; private set; } = new SurveyQuestions();

        public string FirstNameValue { get; set; }
        public string MiddleInitialValue { get; set; }
        public string LastNameValue { get; set; }
        public string Address1Value { get; set; }
        public string Address2Value { get; set; }
        public string CityValue { get; set; }
        public string StateValue { get; set; }
        public string ZipCodeValue { get; set; }
        public string EmailAddressValue { get; set; }
        public string DayPhoneNumberValue { get; set; }
        public string BusinessNameValue { get; set; }
        public string PositionValue { get; set; }
        public string Question1Value { get; set; }
        public string Question2Value { get; set; }
        public string Question3Value { get; set; }

        /// <summary>
        /// Loads the survey for the edition (trial or not) from the registration server.
        /// </summary>
        public void ReadSurvey(bool isTrial)
        {
            MySurveyQuestions = RegistrationServer.GetSurvey(isTrial);
        }
    }

    /// <summary>
    /// The personal details typed into the registration form.
    /// </summary>
    public class RegistrationPersonalData
    {
        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string DayPhoneNumber { get; set; }
        public string BusinessName { get; set; }
        public string Position { get; set; }

        /// <summary>
        /// What is filled in is well formed: the email address, and the ZIP code as a number.
        /// </summary>
        public bool HasValidData()
        {
            return (string.IsNullOrEmpty(Email) || ValidationHelper.IsValidEmailAddress(Email))
                && (string.IsNullOrEmpty(ZipCode) || ValidationHelper.IsNumberText(ZipCode));
        }

        /// <summary>
        /// Name, address and email are all filled in.
        /// </summary>
        public bool HasMinimumInfo()
        {
            return !string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName)
                && !string.IsNullOrEmpty(Address1) && !string.IsNullOrEmpty(City)
                && !string.IsNullOrEmpty(State) && !string.IsNullOrEmpty(ZipCode)
                && !string.IsNullOrEmpty(Email);
        }
    }

    /// <summary>
    /// Submits the registration and reports back: callback(success, error), unless the submit
    /// was told to abort its callback meanwhile.
    /// </summary>
    public class RegistrationPresenter
    {
        private volatile bool myAbortCallback;

        public RegUserData RegUserData { get; private set; } = new RegUserData();

        public bool RegistrationSuccessful { get; private set; }

        public void Submit(Action<bool, bool> callback, RegUserData data)
        {
            myAbortCallback = false;
            bool success = RegistrationServer.Submit(data);
            if (!myAbortCallback && callback != null)
                callback(success, !success);
        }

        public void SetRegistrationSuccessfulFlag(bool successful)
        {
            RegistrationSuccessful = successful;
        }

        public void SetSubmitToAbortCallback(bool abort)
        {
            myAbortCallback = abort;
        }
    }
}
