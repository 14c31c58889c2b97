// Stand-in for the registration server (not part of this program): it has no survey to hand
// out, and it keeps the last registration submitted and accepts it.
namespace Intuit.Dalvevik.Wte.Service.Registration
{
    public static class RegistrationServer
    {
        public static RegUserData LastSubmitted { get; private set; }

        public static SurveyQuestions GetSurvey(bool isTrial)
        {
            return new SurveyQuestions();
        }

        public static bool Submit(RegUserData data)
        {
            LastSubmitted = data;
            return true;
        }
    }
}
