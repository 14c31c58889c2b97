using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    /// <summary>
    /// Base of the saved-returns views: the mode returns are opened in, and starting a new return.
    /// </summary>
    public abstract class TaxReturnManagerBaseViewModel : HomeBaseCommonViewModel
    {
        protected abstract TaxReturnMode GetReturnMode();

        protected void ExecuteStartNewReturnCommand()
        {
            UseCaseMeditor.CommandMediator.Publish(WpfCommands.NewTaxReturn, this, new NewTaxReturnEventArgs(GetReturnMode()));
        }
    }
}
