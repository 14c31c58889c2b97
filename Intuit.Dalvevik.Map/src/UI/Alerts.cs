using System;
using System.Windows.Forms;
using Intuit.Dalvevik.Map.Mediator;

namespace Intuit.Dalvevik.Map.UI
{
    /// <summary>
    /// An alert to show: message, buttons and icon in; the user's answer comes back in Result.
    /// </summary>
    public class AlertEventArgs : EventArgs
    {
        public AlertEventArgs(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Message = message;
            Buttons = buttons;
            Icon = icon;
        }

        public string Message { get; private set; }
        public MessageBoxButtons Buttons { get; private set; }
        public MessageBoxIcon Icon { get; private set; }
        public DialogResult Result { get; set; }
    }

    public interface IAlertService
    {
        void SetDefaultAlertHandler();
    }

    /// <summary>
    /// Shows alerts published as "Intuit.Dalvevik.Wte.UseCase.Commands.AlertPrompt" in a message
    /// box and returns the AlertEventArgs with the answer.
    /// </summary>
    public class AlertService : IAlertService
    {
        public const string AlertPrompt = "Intuit.Dalvevik.Wte.UseCase.Commands.AlertPrompt";

        private static readonly AlertService myInstance = new AlertService();
        private bool myHandlerSet;

        public static AlertService Instance
        {
            get { return myInstance; }
        }

        public void SetDefaultAlertHandler()
        {
            if (myHandlerSet)
                return;
            myHandlerSet = true;
            UseCaseMeditor.CommandMediator.Subscribe(AlertPrompt, OnAlertPrompt);
        }

        private object OnAlertPrompt(object sender, EventArgs e)
        {
            AlertEventArgs alert = (AlertEventArgs)e;
            alert.Result = MessageBox.Show(alert.Message, System.Windows.Forms.Application.ProductName, alert.Buttons, alert.Icon);
            return alert;
        }
    }
}
