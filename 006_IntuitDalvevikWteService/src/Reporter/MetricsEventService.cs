// Stand-in for the metrics and diagnostics reporters (their servers are not part of this
// program): metrics carry the application id; diagnostics are registered only.
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Wte.Common;

namespace Intuit.Dalvevik.Wte.Service.Reporter
{
    public interface IMetricsEventService
    {
        string ApplicationId { get; }
    }

    public class MetricsEventService : IMetricsEventService
    {
        private static readonly MetricsEventService myInstance = new MetricsEventService();

        public static MetricsEventService Instance
        {
            get { return myInstance; }
        }

        public string ApplicationId
        {
            get { return CommonConst.TTWin_App_GuidConst; }
        }
    }

    public interface IDiagnosticService
    {
    }
}

namespace Intuit.Dalvevik.Wte.Service.Reporter.Reporter
{
    public class DiagnosticService : Intuit.Dalvevik.Wte.Service.Reporter.IDiagnosticService
    {
    }
}
