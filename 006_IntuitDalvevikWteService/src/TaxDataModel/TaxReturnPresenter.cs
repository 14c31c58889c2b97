using System.Collections.Generic;

namespace Intuit.Dalvevik.Wte.Service.TaxDataModel
{
    /// <summary>
    /// Presents the saved returns to the home views.
    /// </summary>
    public class TaxReturnPresenter
    {
        public IList<ReturnInfo> GetExistingReturns()
        {
            return TaxReturnService.Instance.GetExistingReturns();
        }

        /// <summary>
        /// The saved returns made from one of the templates; all of them when the filter is empty.
        /// </summary>
        public IList<ReturnInfo> GetExistingReturns(IList<string> templateFilter)
        {
            IList<ReturnInfo> all = GetExistingReturns();
            if (templateFilter == null || templateFilter.Count == 0)
                return all;
            List<ReturnInfo> filtered = new List<ReturnInfo>();
            foreach (ReturnInfo info in all)
            {
                if (info.TemplateId != null && templateFilter.Contains(info.TemplateId))
                    filtered.Add(info);
            }
            return filtered;
        }
    }
}
