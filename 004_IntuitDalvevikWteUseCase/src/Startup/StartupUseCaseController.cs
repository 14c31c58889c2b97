/*
 * Runs application startup on the caller's thread. It registers the alert service, updates the
 * splash screen, asks for license acceptance when required, registers web transport and
 * diagnostics, and starts the delivery service. It then wires the entitlement service's handlers
 * to the entitlement presenter, may show a developer form-set selection, and finally passes
 * control to the supplied initialization callback. Each stage is timed with DateTime.Now and
 * traced through the logger, a rejected license throws out of Run, and a cancelled form-set dialog
 * shuts the application down.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Base.Config;
using Intuit.Dalvevik.Map.Factory;
using Factory = Intuit.Dalvevik.Map.Factory;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.Net;
using Intuit.Dalvevik.Map.UI;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Wte.Service.Delivery;
using Intuit.Dalvevik.Wte.Service.Entitlement;
using Intuit.Dalvevik.Wte.Service.Registration;
using Intuit.Dalvevik.Wte.Service.Reporter;
using Intuit.Dalvevik.Wte.UseCase.HomeBase;
using Intuit.Dalvevik.Wte.UseCase.Startup.Wpf;
using Intuit.Dalvevik.Wte.UseCase.Startup.ViewModel;
using MetricsEventService = Intuit.Dalvevik.Wte.Service.Reporter.MetricsEventService;
using Intuit.Dalvevik.Wte.Kernel;
using Intuit.Dalvevik.Wte.Kernel.Config;

using Intuit.Dalvevik.Wte.UseCase;

using WinFormShim = Intuit.Dalvevik.Map.UI.WinFormShim;

namespace Intuit.Dalvevik.Wte.UseCase.Startup
{ 
    /// <summary>
    /// Holds no state of its own; it works entirely through the Ioc container, service singletons
    /// and the command mediators.
    /// </summary>
    public class StartupUseCaseController
    {
        /// <summary>
        /// splashWindow and updateSplashStatus may be null; the splash updates are then skipped,
        /// and the delivery service starts without a parent window.
        /// </summary>
        public void Run(InitializeMainHandler initializeMain, Window splashWindow, System.Action<string> updateSplashStatus)
        {
            Logger.Instance().Trace("StartupUseCaseController.Run()");
            DateTime startTime = DateTime.Now;

            Factory.Ioc.Register<IAlertService>(() => AlertService.Instance);
            Factory.Ioc.Resolve<IAlertService>().SetDefaultAlertHandler();
            Logger.Instance().Trace("AlertService -- done in " + (DateTime.Now - startTime).TotalSeconds + " seconds");

            if (splashWindow != null && updateSplashStatus != null)
            {
                updateSplashStatus("OK, we know it's taking a little more than a moment...");
                // Synchronously invoking an empty delegate at Render priority lets the dispatcher
                // first process pending work at that priority or higher, so the new status text is
                // drawn before the long steps that follow keep the thread busy.
                splashWindow.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(delegate() { }));
                Logger.Instance().Trace("Splashscreen.Update -- done Initializing message");
            }

            // ShowLicenseDialog throws when the user declines, so no later stage runs.
            if (LicenseViewModel.IsShowLicense())
            {
                ShowLicenseDialog(splashWindow);
            }

            //Initialize the Web Transport modules
            Factory.Ioc.Register<IWebResponse, WebResponse>();
            // forceOverwrite replaces any diagnostic service already registered in the container.
            Factory.Ioc.Register<IDiagnosticService, Intuit.Dalvevik.Wte.Service.Reporter.Reporter.DiagnosticService>(forceOverwrite:true);

            //Initialize the Delivery Service and Start Metric Reporters - Depends on Web Transport module
            startTime = DateTime.Now;
            Logger.Instance().Trace("DeliveryService.Startup");
            IDeliveryService deliveryService = null;
            IMetricsEventService metricsEventService;
            // Only FileNotFoundException is caught, and startup then continues without delivery
            // and metrics; any other exception propagates out of Run. The delivery service is
            // registered before Startup runs, so it stays registered even if Startup is what
            // throws.
            try
            {
                startTime = DateTime.Now;
                deliveryService = eDelivery.Instance;
                Factory.Ioc.Register<IDeliveryService>(deliveryService);
                if (splashWindow != null)
                {
                    deliveryService.Startup(new WinFormShim(splashWindow));
                }
                else
                    deliveryService.Startup(null);
                Logger.Instance().Trace("DeliveryService.Startup -- done in " + (DateTime.Now - startTime).TotalSeconds + " seconds");

                startTime = DateTime.Now;
                metricsEventService = MetricsEventService.Instance;
                if (metricsEventService != null)
                {
                    Logger.Instance().Trace("MetricsService Application ID " + metricsEventService.ApplicationId);
                }
                else
                {
                    Logger.Instance().Trace("MetricsService Application ID null");
                }
                Logger.Instance().Trace("Reporter.CheckUpdates -- done in " + (DateTime.Now - startTime).TotalSeconds + " seconds");
            }
            catch (System.IO.FileNotFoundException fe)
            {
                Logger.Instance().Error("Failed to load ESD: running without update");
                Logger.Instance().Error(fe);
            }

            // setup entitlement
            startTime = DateTime.Now;
            EntitlementService.Instance.RegisterEntitlementHandler(EntitlementPresenter.EntitlmentHandler);
            Logger.Instance().Trace("Register EntitlementHandler -- done in " + (DateTime.Now - startTime).TotalSeconds + " seconds");

            startTime = DateTime.Now;
            EntitlementService.Instance.InitEntitlementService();
            EntitlementService.Instance.RegisterPurchaseHandler(EntitlementPresenter.InvokePurchaseDialog);
            EntitlementService.Instance.RegisterPurchaseStatesHandler(EntitlementPresenter.PurchaseStatesHandler);
            EntitlementService.Instance.RegisterPriceHandler(EntitlementPresenter.PriceHandler);
            EntitlementService.Instance.RegisterTaxReturnProjectCreatedHandler(EntitlementPresenter.TaxReturnProjectCreatedHandler);
            EntitlementService.Instance.RegisterInvokeSaveEntitlementsDialogHandler(EntitlementPresenter.InvokeSaveEntitlementsDialogHandler);
            EntitlementService.Instance.RegisterGetAvailableFreeStatesHandler(EntitlementPresenter.GetAvailableFreeStatesHandler);
            EntitlementService.Instance.RegisterIsStateEntitledHandler(EntitlementPresenter.IsStateEntitled);
            EntitlementService.Instance.SetMachineId();

            // Purchase requests published on the service mediator under this command name are
            // answered by OnPurchaseItems.
            ServiceMediator.CommandMediator.Subscribe("Intuit.Dalvevik.Wte.Service.Entitlement.IEntitlementServicePurchaseItems", OnPurchaseItems);

            Logger.Instance().Trace("Entitlement setup -- done in " + (DateTime.Now - startTime).TotalSeconds + " seconds");

            if (splashWindow != null && updateSplashStatus != null)
            {
                updateSplashStatus("Thanks for your patience, we're almost there...");
                splashWindow.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(delegate() { }));
                Logger.Instance().Trace("Splashscreen.Update -- start Starting TurboTax");
            }

            // Shown only in developer mode with form-set selection enabled, and before the
            // consumer's initialization runs.
            if (TaxDevTools.IsTaxDevMode() && TaxDevTools.FormsetSelectionEnabled)
            {
                ShowTaxDevGroupSelectionDialog();
            }
     
            if (initializeMain != null)
                {
                    initializeMain(this, new StartupEventArgs());   //follow MVC pattern, let consumer app do all initialization
                }

            Intuit.Dalvevik.Map.Logger.Instance().Trace("StartupUseCaseController.Run() - done");
        }

        /// <summary>
        /// With a single form path it launches that path directly with no UI. Otherwise it shows
        /// the selection view through the DialogPrompt command and shuts the application down only
        /// on an explicit false result; a null result lets startup continue.
        /// </summary>
        internal void ShowTaxDevGroupSelectionDialog()
        {
            Intuit.Dalvevik.Wte.UseCase.Startup.ViewModel.TaxDevGroupSelectionViewModel taxDevGroupSelectionViewModel = new Intuit.Dalvevik.Wte.UseCase.Startup.ViewModel.TaxDevGroupSelectionViewModel();

            if (taxDevGroupSelectionViewModel.IsOnlyOneFormPathItem())
            {
                taxDevGroupSelectionViewModel.LaunchWithOnlyFormPathItem();
            }
            else
            {
                Intuit.Dalvevik.Wte.UseCase.Startup.Wpf.TaxDevGroupSelectionView taxDevGroupSelectionView =
                    new Intuit.Dalvevik.Wte.UseCase.Startup.Wpf.TaxDevGroupSelectionView(taxDevGroupSelectionViewModel);
                object retVal = HomeBaseUseCase.UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.DialogPrompt",
                    new WpfDialogPromptProxy(taxDevGroupSelectionView), new EventArgs());
                if (retVal != null && (bool)retVal == false)
                {
                    System.Windows.Application.Current.Shutdown();
                }
            }
        }

        /// <summary>
        /// The dialog is parented to the splash window when there is one. Convert.ToBoolean turns a
        /// null result into false, so an absent answer counts as rejection and throws
        /// ApplicationException, which ends Run.
        /// </summary>
        internal void ShowLicenseDialog(Window splashWindow)
        {
            Intuit.Dalvevik.Wte.UseCase.Startup.Wpf.LicenseView licenseView = new Intuit.Dalvevik.Wte.UseCase.Startup.Wpf.LicenseView(new Intuit.Dalvevik.Wte.UseCase.Startup.ViewModel.LicenseViewModel());
            IDialogPrompt dialogPrompt = new WpfDialogPromptProxy(licenseView);
            dialogPrompt.Parent = splashWindow != null ? splashWindow : null;
            bool retVal = System.Convert.ToBoolean(HomeBaseUseCase.UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.DialogPrompt", dialogPrompt, new EventArgs()));

            if (!retVal)
            {
                throw new ApplicationException("UserRejectsLicense");
            }
        }

        public void Stop()
        {
        }

        /// <summary>
        /// Handler for the purchase-items command: casts the arguments to PurchaseEventArgs and
        /// returns the presenter's purchase dialog result to the publisher.
        /// </summary>
        private object OnPurchaseItems(object sender, EventArgs ea)
        {
            PurchaseEventArgs eventArgs = ea as PurchaseEventArgs;
            return EntitlementPresenter.InvokePurchaseDialog(eventArgs.CommerceItems);
        }
    }
}
