using System;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase
{
    /// <summary>
    /// The views of the tax return manager.
    /// </summary>
    public enum TRMView
    {
        Normal,
        Amend,
        Extend,
        GroupSelect,
        GuideMe,
        PrepareW21099,
        ScheduleC,
        PopToPreviousView
    }

    /// <summary>
    /// Asks the host to show another tax return manager view.
    /// </summary>
    public class ActivateTRMViewEventArgs : EventArgs
    {
        public ActivateTRMViewEventArgs(TRMView view)
        {
            View = view;
        }

        public TRMView View { get; private set; }
    }
}
