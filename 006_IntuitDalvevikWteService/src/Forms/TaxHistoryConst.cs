using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Attribute names read from the history map XML; they must match the map file exactly.
    /// </summary>
    public class TaxHistoryConst
    {
        /// <summary>
        /// The attribute name of "Year" in historydata map xml
        /// </summary>
        /// 
        public const string kAttribYear = "Year";

        /// <summary>
        /// The attribute name of "Name" in historydata map xml
        /// </summary>
        /// 
        public const string kAttribName = "Name";

        /// <summary>
        /// The attribute name of "Label" in historydata map xml
        /// </summary>
        /// 
        public const string kAttribLabel = "Label";

        /// <summary>
        /// The attribute name of "ValueFrom" in historydata map xml
        /// </summary>
        /// 
        public const string kAttribValueFrom = "ValueFrom";



        /// <summary>
        /// Attribute name is Type although the constant is for tooltip type.
        /// </summary>
        public const string kAttribToolTipType = "Type";

        public const string kAttribCalculated = "Calculated";

    }
}
