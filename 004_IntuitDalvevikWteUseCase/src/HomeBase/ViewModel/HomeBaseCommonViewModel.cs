/*
 * Shared home page view model that exposes a year string and a command that opens product web
 * pages. The command parameter is a configuration key, not a URL. It is resolved through
 * ConfigManager and passed to the browser helper, and an unresolved key is logged as an error.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.ViewModel;
using Intuit.Dalvevik.Wte.Kernel;
using Intuit.Dalvevik.Wte.Kernel.Config;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    public class HomeBaseCommonViewModel : ViewModelBase
    {

        public HomeBaseCommonViewModel()
        {
        }

        public string CY4Digit
        {
            get
            {
                return "2020";
            }
        }

        private RelayCommand<string> myLaunchURLCommand;

        public ICommand LaunchURL
        {
            // The command is created once and cached, so every binding shares the same instance.
            get { return myLaunchURLCommand ?? (myLaunchURLCommand = new RelayCommand<string>((o) =>ExecuteLaunchURLCommand(o))); }
        }


        protected void ExecuteLaunchURLCommand(string param)
        {
            if (Logger.Instance().IsTraceEnabled())
                Logger.Instance().Trace(String.Format("ExecuteLaunchURLCommand: {0}", param));
            // A null or empty key ends the command quietly before any configuration lookup.
            if (String.IsNullOrEmpty(param))
                return;
            // The parameter is looked up as a key under the product URL configuration section,
            // with an empty string as the default, so missing keys show up as an empty URL.
            String url = ConfigManager.GetString(ConfigConst.ProductUrlConfiguration, param, string.Empty);
            if (Logger.Instance().IsTraceEnabled())
                Logger.Instance().Trace(String.Format(" - URL={0}", url));
            if (url.Length > 0)
                JumpToUrl.StartBrowserAtUrl(url);
            else
                Logger.Instance().Error("HomeBaseCommonViewModel.ExecuteLaunchURLCommand: Empty URL, looking for " + param);
        }
    }
}
