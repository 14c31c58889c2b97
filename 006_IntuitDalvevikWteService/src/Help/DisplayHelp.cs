namespace Intuit.Dalvevik.Wte.Service.Help
{
    /// <summary>
    /// Message-based counterpart to the ShowHelp event; the string is the notification key, so
    /// senders and receivers must use it unchanged.
    /// </summary>
    public class DisplayHelp
    {
		/// <summary>
		/// Message version of event ShowHelp
		/// </summary>
        public static readonly string DisplayHelpNotification = "Intuit.Dalvevik.Wte.Service.Interview.Help.DisplayHelpNotification";
    }
}
