using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;
using System.Threading;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.Personal
{
	/// <summary>
	/// Interaction logic for WpfTransferProgressUserControl.xaml
	/// </summary>
	public partial class WpfTransferProgressUserControl : UserControl, ITaxReturnProgress
    {
        #region Variables

        bool isPDFImport = false;

        #endregion

        #region Constructors

        public WpfTransferProgressUserControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties       
        
        /// <summary>
        /// Only setting true reshapes the UI. Setting false later does not restore the collapsed
        /// rows.
        /// </summary>
        public bool PDFTransfer
        {
            get
            {
                return isPDFImport;
            }
            set
            {
                this.isPDFImport = value;
                if (isPDFImport)
                    RefreshUIForPDFTransfer();
            }
        }
        
        #endregion

        // Refresh the UI as the way the Transfer is viewed is different in PDF.
        private void RefreshUIForPDFTransfer()
        {
            // The deductions animation drives "Analysis complete" through its Completed handler,
            // so it still runs while its bar is collapsed.
            dedectionAnimation.Duration = new Duration(new TimeSpan(0,0,2));
            creditsAnimation.Duration = new Duration(new TimeSpan(0, 0, 0,0,1));

            deductionsProgBar.Visibility = Visibility.Collapsed;
            deductionTextBlock.Visibility = Visibility.Collapsed;

            creditsProgBar.Visibility = Visibility.Collapsed;
            creditsTextBlock.Visibility = Visibility.Collapsed;
            
        }

        /// <summary>
        /// Shows the text first, then fades its gray brush from transparent to opaque over one
        /// second.
        /// </summary>
        internal void DoubleAnimation_Completed(object sender, EventArgs e)
        {
            DoubleAnimation opacityAnimation = new DoubleAnimation(0.0, 1.0, new Duration(TimeSpan.FromSeconds(1.0f)));
            // Add a completed handler to the working animation
            opacityAnimation.Completed += new EventHandler(opacityAnimation_Completed);

            SolidColorBrush brush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(102, 102, 102));

            // Display before animating so that we can see it ramp up.
            myAnalysisCompleteText.Visibility = Visibility.Visible;
            myAnalysisCompleteText.Foreground = brush;

            brush.BeginAnimation(Brush.OpacityProperty, opacityAnimation);
        }

        /// <summary>
        /// Blocks the UI thread for 750 ms before telling the view model that progress is done.
        /// </summary>
        internal void opacityAnimation_Completed(object sender, EventArgs e)
        {
            // Slight delay so working area doesn't disappear right away after it appears(didn't want scarry).
            Thread.Sleep(750);

            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            if (theViewModel != null)
            {
                theViewModel.TransferProgressCompleted();
            }
        }
	}
}
