// Stand-in for the entitlement (licence and purchase) service, whose server is not part of this
// program. It answers as for an unpaid copy: no edition entitled, a trial, no state entitled,
// every licence key and every purchase refused.
using System;
using System.Collections.Generic;
using Intuit.Dalvevik.Map;

namespace Intuit.Dalvevik.Wte.Service.Entitlement
{
    public delegate void EntitlementHandler(string entitledEdition);
    public delegate object PurchaseHandler(IList<string> commerceItems);
    public delegate object PurchaseStatesHandler(IList<string> states);
    public delegate string PriceHandler(string commerceItem);
    public delegate void TaxReturnProjectCreatedHandler(string fullFileName);
    public delegate bool InvokeSaveEntitlementsDialogHandler();
    public delegate int GetAvailableFreeStatesHandler();
    public delegate bool IsStateEntitledHandler(string state);

    /// <summary>
    /// Edition names the entitlement reports.
    /// </summary>
    public static class VariantConst
    {
        public static class EditionNames
        {
            public const string TTAHRBW2 = "TTAHRBW2";
            public const string WinOpen = "WinOpen";
        }
    }

    /// <summary>
    /// A purchase request published on the service mediator.
    /// </summary>
    public class PurchaseEventArgs : EventArgs
    {
        public PurchaseEventArgs(IList<string> commerceItems)
        {
            CommerceItems = commerceItems;
        }

        public IList<string> CommerceItems { get; private set; }
    }

    public class EntitlementService
    {
        private static readonly EntitlementService myInstance = new EntitlementService();

        private EntitlementHandler myEntitlementHandler;

        public static EntitlementService Instance
        {
            get { return myInstance; }
        }

        /// <summary>No edition is entitled.</summary>
        public string EntitledEdition
        {
            get { return string.Empty; }
        }

        public bool IsTrial()
        {
            return true;
        }

        /// <summary>No state is entitled.</summary>
        public bool IsStateEntitled(string state)
        {
            return false;
        }

        /// <summary>No price list: no item has a price.</summary>
        public string GetPrice(string commerceItem)
        {
            return string.Empty;
        }

        /// <summary>No free state return is left.</summary>
        public int GetAvailableFreeStates()
        {
            return 0;
        }

        /// <summary>Every purchase is refused.</summary>
        public bool Purchase(IList<string> commerceItems)
        {
            Logger.Instance().Trace("EntitlementService.Purchase refused: no purchase service");
            return false;
        }

        /// <summary>Every licence key is refused.</summary>
        public bool ActivateLicense(string licenseKey)
        {
            Logger.Instance().Trace("EntitlementService.ActivateLicense refused: no licence server");
            return false;
        }

        /// <summary>Tells the registered entitlement handler the entitled edition.</summary>
        public void InitEntitlementService()
        {
            if (myEntitlementHandler != null)
                myEntitlementHandler(EntitledEdition);
        }

        /// <summary>No licence server: there is no machine to register.</summary>
        public void SetMachineId()
        {
        }

        public void RegisterEntitlementHandler(EntitlementHandler handler) { myEntitlementHandler = handler; }

        // The handlers below are called by the entitlement server when it needs the program's
        // dialogs or answers; without a server nothing calls them, so they are not kept.
        public void RegisterPurchaseHandler(PurchaseHandler handler) { }
        public void RegisterPurchaseStatesHandler(PurchaseStatesHandler handler) { }
        public void RegisterPriceHandler(PriceHandler handler) { }
        public void RegisterTaxReturnProjectCreatedHandler(TaxReturnProjectCreatedHandler handler) { }
        public void RegisterInvokeSaveEntitlementsDialogHandler(InvokeSaveEntitlementsDialogHandler handler) { }
        public void RegisterGetAvailableFreeStatesHandler(GetAvailableFreeStatesHandler handler) { }
        public void RegisterIsStateEntitledHandler(IsStateEntitledHandler handler) { }
    }
}
