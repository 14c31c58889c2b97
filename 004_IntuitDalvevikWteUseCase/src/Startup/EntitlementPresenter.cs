using System.Collections.Generic;
using System.Windows.Forms;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.UI;
using Intuit.Dalvevik.Wte.Service.Entitlement;

namespace Intuit.Dalvevik.Wte.UseCase.Startup
{
    /// <summary>
    /// The user side of the entitlement service: what it asks of the user and tells the user.
    /// </summary>
    public static class EntitlementPresenter
    {
        /// <summary>
        /// Only traces the edition; nothing else is done with it here.
        /// </summary>
        public static void EntitlmentHandler(string entitledEdition)
        {
            Logger.Instance().Trace("Entitled edition: " + entitledEdition);
        }

        /// <summary>
        /// Offers the items for purchase; returns whether they were bought.
        /// </summary>
        public static object InvokePurchaseDialog(IList<string> commerceItems)
        {
            // The items are joined into the prompt, e.g. "Buy A, B?" for two items. Returns a
            // boxed false when declined, otherwise the result of Purchase.
            AlertEventArgs alert = new AlertEventArgs("Buy " + string.Join(", ", commerceItems) + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            alert = UseCaseMeditor.CommandMediator.Publish(AlertService.AlertPrompt, null, alert) as AlertEventArgs;
            // A null reply, or a reply that is not AlertEventArgs, counts as No, so nothing is
            // bought.
            if (alert == null || alert.Result != DialogResult.Yes)
                return false;
            return EntitlementService.Instance.Purchase(commerceItems);
        }

        public static object PurchaseStatesHandler(IList<string> states)
        {
            // States use the same prompt and purchase path as any other item.
            return InvokePurchaseDialog(states);
        }

        public static string PriceHandler(string commerceItem)
        {
            return EntitlementService.Instance.GetPrice(commerceItem);
        }

        public static void TaxReturnProjectCreatedHandler(string fullFileName)
        {
            Logger.Instance().Trace("Tax return created: " + fullFileName);
        }

        /// <summary>
        /// Asks whether to keep the purchases made on this computer.
        /// </summary>
        public static bool InvokeSaveEntitlementsDialogHandler()
        {
            AlertEventArgs alert = new AlertEventArgs("Save your purchases on this computer?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            alert = UseCaseMeditor.CommandMediator.Publish(AlertService.AlertPrompt, null, alert) as AlertEventArgs;
            // A missing reply counts as No, so the purchases are kept only when the user agrees.
            return alert != null && alert.Result == DialogResult.Yes;
        }

        public static int GetAvailableFreeStatesHandler()
        {
            return EntitlementService.Instance.GetAvailableFreeStates();
        }

        public static bool IsStateEntitled(string state)
        {
            return EntitlementService.Instance.IsStateEntitled(state);
        }
    }
}
