using System;
using System.Drawing;
using System.Windows.Forms;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.WinForm
{
    /// <summary>
    /// Shown while the registration is sent; its Cancel button raises RegistrationCancelButton.
    /// </summary>
    public class RegistrationWaitDialog : Form
    {
        public event EventHandler RegistrationCancelButton;

        public RegistrationWaitDialog()
        {
            Text = "Registration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box there is no close button, so Cancel is the dialog's only way
            // out.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 100);

            Label label = new Label { Text = "Sending your registration...", AutoSize = true, Location = new Point(16, 20) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(228, 60) };
            cancel.Click += (s, e) =>
            {
                // The handler is copied first, so it cannot become null between the check and the
                // call. With no subscriber, Cancel does nothing, and it never closes the dialog
                // itself.
                EventHandler handler = RegistrationCancelButton;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            };
            Controls.Add(label);
            Controls.Add(cancel);
        }
    }
}
