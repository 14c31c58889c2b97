/*
 * WPF user control that only loads its XAML-declared content.
 */
using System.Windows.Controls;
namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.Wpf
{
    public partial class OtherOptionsPanel : UserControl
    {
        
        public OtherOptionsPanel()
        {
            // Skipping this leaves the control empty.
            InitializeComponent();
        }
   }
}
