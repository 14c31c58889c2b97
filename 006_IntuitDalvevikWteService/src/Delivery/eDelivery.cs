// Stand-in for the electronic software delivery service (the update server is not part of this
// program): startup finds no updates.
using Intuit.Dalvevik.Map;

namespace Intuit.Dalvevik.Wte.Service.Delivery
{
    public interface IDeliveryService
    {
        /// <summary>Starts delivery; owner is the window its prompts belong to, or null.</summary>
        void Startup(object owner);
    }

    public class eDelivery : IDeliveryService
    {
        private static readonly eDelivery myInstance = new eDelivery();

        public static eDelivery Instance
        {
            get { return myInstance; }
        }

        public void Startup(object owner)
        {
            Logger.Instance().Trace("eDelivery.Startup: no update server, no updates");
        }
    }
}
