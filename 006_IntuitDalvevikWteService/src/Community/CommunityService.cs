// Stand-in for the live community service (a web service not part of this program): it keeps
// the tags the current view sets, which the community pages would be filtered by.
namespace Intuit.Dalvevik.Wte.Service.Community
{
    public interface ICommunityService
    {
        string Tags { get; set; }
    }

    public class CommunityService : ICommunityService
    {
        public string Tags { get; set; }
    }
}
