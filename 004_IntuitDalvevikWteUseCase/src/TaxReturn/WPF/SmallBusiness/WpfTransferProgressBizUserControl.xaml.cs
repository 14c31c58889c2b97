using System;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.SmallBusiness
{
    /// <summary>
    /// This is the TransferProgressControl Class, which implements the ITaxReturnProgress Interface.
    /// This user control displays the progress bars that are used for transfer and export analysis.
    /// </summary>
    public partial class WpfTransferProgressBizUserControl : System.Windows.Controls.UserControl, ITaxReturnProgress
    {
        public bool PDFTransfer { get; set; }

        public WpfTransferProgressBizUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handles the logic for the animation which completes the transfer analysis animation
        /// </summary>
        internal void DoubleAnimation_Completed(object sender, EventArgs e)
        {
            // Fades the completion text in over one second; this starts only when the two-second
            // deductions bar animation finishes.
            var myDoubleAnimation = new DoubleAnimation(0, 1, new Duration(TimeSpan.FromSeconds(1.0)));
            myDoubleAnimation.Completed += opacityAnimation_Completed;

            // A new brush is created for each run because the animation targets this brush's
            // opacity, not the text block's.
            var mySolidColorBrush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0x66, 0x66, 0x66));

            myAnalysisCompleteText.Visibility = Visibility.Visible;
            myAnalysisCompleteText.Foreground = mySolidColorBrush;
            mySolidColorBrush.BeginAnimation(Brush.OpacityProperty, myDoubleAnimation);
        }

        /// <summary>
        /// This is the event which handles the opacity animation for the transfer analysis animation completing
        /// </summary>
        internal void opacityAnimation_Completed(object sender, EventArgs e)
        {
            //sleep for 3/4 of a second
            Thread.Sleep(750);

            // Called on the UI thread after the fade, so the 750 ms sleep above freezes the UI for
            // that time before the view model is told the transfer analysis has finished.
            var viewModel = DataContext as TransferFilesViewModel;

            if (viewModel != null)
            {
                // Nothing is reported when DataContext is not a TransferFilesViewModel, so the
                // transfer never advances past this screen.
                viewModel.TransferProgressCompleted();
            }
        }
    }
}
