using System;

namespace Intuit.Dalvevik.Wte.UseCase.Startup
{
    /// <summary>
    /// Hands the start over to the application once the services are up.
    /// </summary>
    public delegate void InitializeMainHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }
}
