using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Mediator;

namespace Intuit.Dalvevik.Wte.Service.Help
{
    /// <summary>
    /// Asks the help viewer for a help page: publishes DisplayHelp.DisplayHelpNotification on the
    /// service mediator with the help type and topic (as ScreenId).
    /// </summary>
    public class HelpService
    {
        private static readonly HelpService myInstance = new HelpService();

        public static HelpService Instance
        {
            get { return myInstance; }
        }

        public object DisplayHelp(HelpType type, string topic, bool popupHelp)
        {
            Logger.Instance().Trace("HelpService.DisplayHelp " + type + " " + topic);
            DisplayHelpEventArgs args = new DisplayHelpEventArgs();
            args.Type = type;
            args.ScreenId = topic;
            args.PopupHelp = popupHelp;
            return ServiceMediator.CommandMediator.Publish(Help.DisplayHelp.DisplayHelpNotification, this, args);
        }
    }
}
