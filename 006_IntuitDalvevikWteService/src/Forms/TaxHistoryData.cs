/*
 * Collects prior-year tax amounts one field at a time and hands them back per year. SetFieldValue
 * looks the field and element up in an XML map, under the key set by SetFedFormSetId, and files
 * the value under that map item's Year and Name attributes; GetTaxYear wraps one year's values in
 * a TaxHistoryYear. The map is loaded once and shared by every instance. SetFedFormSetId must run
 * first, or the query uses an empty form set id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using System.Globalization;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    public class TaxHistoryData
    {
        /// <summary>
        /// The outer key is the integer read from an item's Year attribute, which GetTaxYear treats
        /// as a column from 1 to kCols. The inner key is the item's Name.
        /// </summary>
        private Dictionary<int, Dictionary<string, double>> myHistoryDictionary;

        private const int kCols = 5;
        /// <summary>
        /// Column i stands for year kCurrentYear - (kCols - i), so column kCols is kCurrentYear and
        /// column 1 is four years earlier.
        /// </summary>
        private const int kCurrentYear = 2020;

        private static XmlDocument sHistoryDataMap;
        private const string kTaxHistoryDataMapFile = "TaxHistoryDataMap.xml";

        private string myName;
        private string[] myFilingStatus = new string[kCols];

        private const string xpathGetHistoryItem = "/TaxHistoryData/FormSet[@FormSetId=\"{0}\"]/HistoryItem[@FieldId=\"{1}\"][@ElementId=\"{2}\"]";

        /// <summary>
        /// Keeps the FederalFormSetId without prefix i10 or i9
        /// </summary>
        public string FedFormSetIdKey { get; set; }

        /// <summary>
        /// When set, this names the folder that holds the map file. It only matters before the
        /// first load, because the loaded document is then cached.
        /// </summary>
        public static string TestHistoryDataMapLocation { get; set; }

        /// <summary>
        /// Reading HistoryDataMap here makes a missing or malformed map file fail at construction
        /// instead of on the first value.
        /// </summary>
        public TaxHistoryData()
        {
            myHistoryDictionary = new Dictionary<int, Dictionary<string, double>>();

            //force a load
            XmlDocument doc = HistoryDataMap;
        }

        public static XmlDocument HistoryDataMap
        {
            get
            {
                if (sHistoryDataMap == null)
                {
                    sHistoryDataMap = new XmlDocument();

                    sHistoryDataMap.Load(GetHistoryDataMapFilePath());
                }

                return sHistoryDataMap;
            }

        }

        private static string GetHistoryDataMapFilePath()
        {
            string path = string.Empty;

            if (!string.IsNullOrEmpty(TestHistoryDataMapLocation))
            {
                path = TestHistoryDataMapLocation;
            }
            else
            {
                path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
            // Folder and file name joined with a slash.
            return path + "/" + kTaxHistoryDataMapFile;
        }

        public void SetFedFormSetId(string fedFormSetId)
        {
            if (!string.IsNullOrEmpty(fedFormSetId))
            {
                // Keeps everything after the first seven characters. A non-empty id shorter than
                // that throws ArgumentOutOfRangeException, while null or empty leaves the key
                // unchanged.
                FedFormSetIdKey = fedFormSetId.Substring(7);
            }
        }

        public string Name
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
            }
        }

        public void SetFilingStatus(int elementIndex, string status)
        {
            // Element indexes are 1-based; values outside 1 to kCols are ignored.
            if ((elementIndex >= 1) && (elementIndex <= kCols))
            {
                myFilingStatus[elementIndex - 1] = status;
            }
        }

        public void SetFieldValue(int field, int element, string value)
        {
            // Field 1, element 0 carries the name as text, not an amount.
            if ((field == 1) && (element == 0))
            {
                this.Name = value;
            }
            else
            {
                double val = default(double);

                try
                {
                    val = double.Parse(value, CultureInfo.InvariantCulture);
                }
                catch (Exception e)
                {
                    // Null, unparsable or out-of-range text leaves val at 0, and 0 is still
                    // stored. Any other exception propagates.
                    if ((e is ArgumentNullException) || (e is FormatException) || (e is OverflowException))
                    {
                        //do nothing
                    }
                    else
                    {
                        throw;
                    }
                }

                SetFieldValue(field, element, val);
            }
        }

        public void SetFieldValue(int field, int element, double value)
        {
            XmlNode historyItem = null;

            try
            {
                // Matches the FormSetId, FieldId and ElementId attributes exactly. A failing
                // expression counts as no match, and an unmapped field is dropped silently.
                historyItem = HistoryDataMap.SelectSingleNode(string.Format(xpathGetHistoryItem, FedFormSetIdKey, field, element));
            }
            catch (XPathException)
            {
                //do nothing
            }

            if (historyItem != null)
            {
                string year = historyItem.Attributes[TaxHistoryConst.kAttribYear].Value;
                string name = historyItem.Attributes[TaxHistoryConst.kAttribName].Value;

                int key = 0;

                // An unparsable Year gives key 0, which GetTaxYear(string) never asks for.
                int.TryParse(year, out key);

                if (this.myHistoryDictionary.ContainsKey(key))
                {
                    // A repeated name in the same year overwrites the earlier value.
                    this.myHistoryDictionary[key][name] = value;
                }
                else
                {
                    Dictionary<string, double> taxYear = new Dictionary<string, double>();

                    taxYear[name] = value;
                    this.myHistoryDictionary[key] = taxYear;
                }
            }
        }

        public TaxHistoryYear GetTaxYear(int elementIndex)
        {
            // A missing year yields the shared EmptyTaxYear rather than null.
            TaxHistoryYear retVal = TaxHistoryYear.EmptyTaxYear;

            if (myHistoryDictionary.ContainsKey(elementIndex))
            {
                retVal = new TaxHistoryYear(myHistoryDictionary[elementIndex]);

                // With kCols 5, element 5 gives kCurrentYear and element 2 gives kCurrentYear - 3.
                int taxYear = kCurrentYear - (kCols - elementIndex);

                retVal.TaxYear = taxYear.ToString(CultureInfo.InvariantCulture);
            }

            return retVal;
        }

        public TaxHistoryYear GetTaxYear(string taxYear)
        {
            int element = -1;

            for (int i = 1; i <= kCols; i++)
            {
                int year = kCurrentYear - (kCols - i);

                string yearStr = year.ToString(CultureInfo.InvariantCulture);

                if (taxYear == yearStr)
                {
                    element = i;
                    break;
                }
            }

            if (element >= 0)
            {
                return GetTaxYear(element);
            }

            // A year outside the kCols covered years returns null, unlike the int overload.
            return null;
        }
    }
}
