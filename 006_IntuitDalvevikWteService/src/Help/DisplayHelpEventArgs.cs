using System;

namespace Intuit.Dalvevik.Wte.Service.Help
{
    /// <summary>
    /// Help types to display
    /// </summary>
    public enum HelpType
    {

        /// <summary>
        /// Used to show full help
        /// </summary>
        FullHelp,

        /// <summary>
        /// Used to show Forms specific help
        /// </summary>
        FormsHelp,

        /// <summary>
        /// Used to show Screen specific help.
        /// </summary>
        ScreenHelp,

		/// <summary>
		/// Used to show the help at the ProductInfo screen when shown from F1
		/// </summary>
		ProductInfo,

		/// <summary>
        /// Used to open browser to HCR help
        /// </summary>
        OpenHcrHelp,

        /// <summary>
        /// Used to show the help topic named by the caller
        /// </summary>
        Topic
    }

    /// <summary>
    /// EventArgs for displaying help.
    /// </summary>
    public class DisplayHelpEventArgs : System.EventArgs
    {
        private HelpType myHelpType;
        /// <summary>
        /// Read by handlers only when Type is ScreenHelp.
        /// </summary>
        private string myScreenId;
        private bool myPopupHelp;
        private bool isFormsMode;

        /// <summary>
        /// .ctor
        /// </summary>
        public DisplayHelpEventArgs()
        {
            // Popup help is off unless a caller turns it on.
            PopupHelp = false;
        }

        /// <summary>
        /// Type of help to display
        /// </summary>
        public HelpType Type
        {
            get { return myHelpType; }
            set { myHelpType = value; }
        }

        /// <summary>
        /// ScreenId of the current screen. Only applicable if Type is ScreenHelp
        /// </summary>
        public string ScreenId
        {
            get { return myScreenId; }
            set { myScreenId = value; }
        }

        /// <summary>
        /// Is it an popup help
        /// </summary>
        public bool PopupHelp
        {
            get { return myPopupHelp; }
            set { myPopupHelp = value; }
        }


        /// <summary>
        /// Tells the handler whether help was requested from forms mode rather than the interview.
        /// </summary>
        public bool IsFormsMode
        {
            get
            {
                return isFormsMode;
            }
            set
            {
                isFormsMode = value;
            }
        }
    }

    /// <summary>
    /// EventArgs for shared help.
    /// </summary>
    public class EnableEventArgs : System.EventArgs
    {
        /// <summary>
        /// Shared help toggle; defaults to false.
        /// </summary>
        private bool myEnabled;

        /// <summary>
        /// Enable(true)/Disable(false)
        /// </summary>
        public bool Enabled
        {
            get { return myEnabled; }
            set { myEnabled = value; }
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public EnableEventArgs()
        { }
    }

}
