using System;
using System.IO;
using System.Windows.Forms;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.UI;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Wte.Common;
using Intuit.Dalvevik.Wte.Service;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase
{
    /// <summary>
    /// The home use case: handles the commands its views publish (open, new, delete and transfer
    /// a return, show a dialog) with the tax return service.
    /// </summary>
    public class HomeBaseUseCase
    {
        /// <summary>
        /// The mediator the home views publish on.
        /// </summary>
        public static class UseCaseMeditor
        {
            /// <summary>
            /// This forwards to the mediator in Map, so commands the views publish there reach the
            /// handlers subscribed below.
            /// </summary>
            public static CommandMediator CommandMediator
            {
                get { return Intuit.Dalvevik.Map.Mediator.UseCaseMeditor.CommandMediator; }
            }
        }

        public void Subscribe()
        {
            UseCaseMeditor.CommandMediator.Subscribe(WpfCommands.DialogPrompt, WpfCommands.ShowDialogPrompt);
            UseCaseMeditor.CommandMediator.Subscribe(WpfCommands.OpenTaxReturn, OnOpenTaxReturn);
            UseCaseMeditor.CommandMediator.Subscribe(WpfCommands.NewTaxReturn, OnNewTaxReturn);
            UseCaseMeditor.CommandMediator.Subscribe(WpfCommands.DeleteTaxReturn, OnDeleteTaxReturn);
            UseCaseMeditor.CommandMediator.Subscribe(WpfCommands.TransferTaxReturn, OnTransferTaxReturn);
        }

        /// <summary>
        /// Opens the return; with no path the user picks the file first.
        /// </summary>
        private object OnOpenTaxReturn(object sender, EventArgs e)
        {
            // A publisher must send OpenTaxReturnEventArgs, or the cast throws.
            OpenTaxReturnEventArgs args = (OpenTaxReturnEventArgs)e;
            string fileName = args.FileName;
            if (string.IsNullOrEmpty(fileName))
            {
                Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
                dialog.Title = UserPrompts.OpenDialogTitle;
                // The filter's label and its pattern are the same "*" plus the current year's
                // return extension.
                dialog.Filter = "*" + TaxYearConst.CYTaxReturnFileExtension + "|*" + TaxYearConst.CYTaxReturnFileExtension;
                // Cancelling, or a null result, returns false and opens nothing.
                if (dialog.ShowDialog() != true)
                    return false;
                fileName = dialog.FileName;
            }
            try
            {
                TaxReturnService.Instance.OpenTaxReturn(fileName, args.Mode);
                return true;
            }
            catch (IOException ex)
            {
                Logger.Instance().Error(ex);
                Alert(UserPrompts.OpenInvalidFormat);
                return false;
            }
        }

        private object OnNewTaxReturn(object sender, EventArgs e)
        {
            NewTaxReturnEventArgs args = (NewTaxReturnEventArgs)e;
            TaxReturnService.Instance.NewTaxReturn(args.TemplateId, args.Mode);
            return true;
        }

        private object OnDeleteTaxReturn(object sender, EventArgs e)
        {
            DeleteTaxReturnEventArgs args = (DeleteTaxReturnEventArgs)e;
            try
            {
                TaxReturnService.Instance.DeleteTaxReturn(args.FullFileName, args.DeleteFile);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Logger.Instance().Error(ex);
                Alert(UserPrompts.AccessDenied);
                return false;
            }
        }

        private object OnTransferTaxReturn(object sender, EventArgs e)
        {
            TransferTaxReturnEventArgs args = (TransferTaxReturnEventArgs)e;
            try
            {
                TaxReturnService.Instance.TransferTaxReturn(args.FileNameToTransfer);
                return true;
            }
            catch (IOException ex)
            {
                Logger.Instance().Error(ex);
                Alert(UserPrompts.TransferFailed);
                return false;
            }
        }

        private static void Alert(string message)
        {
            // The alert is published with a null sender and offers only OK, with the error icon.
            UseCaseMeditor.CommandMediator.Publish(AlertService.AlertPrompt, null, new AlertEventArgs(message, MessageBoxButtons.OK, MessageBoxIcon.Error));
        }
    }
}
