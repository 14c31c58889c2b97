// Stand-in for the electronic software delivery service (the update server is not part of this
// program): startup records the owner window and finds no updates.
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

        public bool Started { get; private set; }

        public object Owner { get; private set; }

        public void Startup(object owner)
        {
            Owner = owner;
            Started = true;
            Logger.Instance().Trace("eDelivery.Startup: no update server, no updates");
        }
    }
}
