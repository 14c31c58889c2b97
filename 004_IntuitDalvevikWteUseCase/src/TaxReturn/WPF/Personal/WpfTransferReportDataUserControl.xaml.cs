/*
 * Fills a list view with label/value rows summarising the report data held by the
 * TransferFilesViewModel in DataContext, and builds the intro sentence that the view model
 * exposes. Each Loaded event makes a fresh row collection, binds it as the list's ItemsSource and
 * refills it through SetTransferData. The Set* helpers all turn a raw string into display text,
 * using "None" for missing values, and append the row through AddDataToCollection. Rows appear in
 * the order the helpers are called.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;
using System.Collections.ObjectModel;
using IOPath = System.IO.Path;
using Intuit.Dalvevik.Wte.Service;
using Intuit.Dalvevik.Map;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.Personal
{
    /// <summary>
    /// Interaction logic for WpfTransferReportDataUserControl.xaml
    /// </summary>
    public partial class WpfTransferReportDataUserControl : System.Windows.Controls.UserControl
    {
        #region Variables
        /// <summary>
        /// The {0} placeholder is filled by SetBodyText with a possessive such as "Ann's" or
        /// "your".
        /// </summary>
        private String myBodyTextUnformatted = "Here's a look at what we've already entered into {0} 2020 return:";
        #endregion

        #region Constructors
        public WpfTransferReportDataUserControl()
            : base()
        {
            InitializeComponent();

            // Add a Loaded Event so that we know when the user control is fully composed
            this.Loaded += new RoutedEventHandler(WpfTransferReportDataUserControl_Loaded);
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// A new collection is made on every Loaded event, so reloading the control replaces the
        /// rows instead of appending duplicates to the old ones.
        /// </summary>
        internal void WpfTransferReportDataUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Create a collection of "ReportDataInfo"
            this.ReportDataCollection = new ObservableCollection<TransferReportDataInfo>();

            // Set the ItemSource of the Grid to this collection
            TransferReportDataListView.ItemsSource = this.ReportDataCollection;

            // This must run after the collection is assigned, because AddDataToCollection adds
            // straight to ReportDataCollection.
            SetTransferData();
        }
        #endregion

        #region Properties
        public ObservableCollection<TransferReportDataInfo> ReportDataCollection
        {
            get;
            set;
        }
        #endregion

        #region Methods
        // Update the ReportDataCollection with the report data of the view model
        internal void SetTransferData()
        {
            // If DataContext is not this view model, or it has no report data, no rows are added
            // and the list stays empty.
            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            if(theViewModel != null)
            {
                if(theViewModel.ReportData != null)
                {
                    // Body Text
                    SetBodyText(theViewModel.ReportData.TaxPayerFirstName, theViewModel.ReportData.SpouseFirstName);

                    // Name
                    SetStringValue("Name:", theViewModel.ReportData.TaxPayerFullName());

                    // Spouse name
                    //
                    if (theViewModel.ReportData.HasSpouseName())
                    {
                        // The spouse row is added only when HasSpouseName is true, so a single
                        // filer's list has no empty spouse line.
                        SetStringValue("Spouse's name:", theViewModel.ReportData.SpouseFullName());
                    }

                    // Address
                    StringBuilder builder = new StringBuilder();
                    
                    // Appending a null string adds nothing, so the address value is never null and
                    // this row never shows "None"; at worst it is a line break followed by the
                    // city line.
                    builder.Append(theViewModel.ReportData.Address);
                    builder.Append(System.Environment.NewLine);
                    builder.Append(theViewModel.ReportData.CityStateZip);

                    SetStringValue("Address: ", builder.ToString());

                    // Filing Status
                    SetStringValue("Filing status:", theViewModel.ReportData.FilingStatus);

                    // Dependents
                    SetValueList("Dependents:", theViewModel.ReportData.Dependents, false, ';');

                    // Income
                    SetValueList("Forms from last year:", theViewModel.ReportData.FormsEnteredOrImported, false, ',');

                    // Deductions
                    SetValueList("Deductions:", theViewModel.ReportData.DeductionsTaken, false, ',');

                    // Credits
                    SetValueList("Credits:", theViewModel.ReportData.Credits, false, ',');

                    // Federal refund and balance due
                    SetFederalRefundOrBalanceDue(theViewModel.ReportData.FederalRefund, theViewModel.ReportData.FederalBalanceDue);
                }
            }
        }

        /// <summary>
        /// Example: ("Ann", "Bob") gives "Ann and Bob's", ("Ann", null) gives "Ann's", and a null
        /// taxpayer gives "your" even if a spouse name is passed. Empty strings count as present,
        /// so ("", null) gives just "'s".
        /// </summary>
        internal void SetBodyText(string taxpayer, string spouse)
        {
            string insertText = "";

            if (taxpayer != null && spouse != null)
            {
                insertText = taxpayer + " and " + spouse + "'s";
            }
            else if (taxpayer != null)
            {
                insertText = taxpayer + "'s";
            }
            else
            {
                insertText = "your";
            }
            String aText = myBodyTextUnformatted;
            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            if(theViewModel != null)
            {
                theViewModel.TransferReportDataBodyText = String.Format(aText, insertText);
            }
        }

        /// <summary>
        /// Only null becomes "None"; an empty string is shown as an empty value.
        /// </summary>
        private void SetStringValue(String reportItem, String value)
        {
            String theValue;
            if (value != null)
            {
                theValue = value;
            }
            else
            {
                theValue = "None";
            }

            AddDataToCollection(reportItem, theValue);
        }

        private void AddDataToCollection(String reportItem, String displayValue)
        {
            TransferReportDataInfo aReportData = new TransferReportDataInfo(reportItem, displayValue);
            this.ReportDataCollection.Add(aReportData);
        }

        /// <summary>
        /// Joins a separator-delimited list into a ", " list. Example with ';': "a; b;;c;" is
        /// trimmed to "a; b;;c" and split into "a", " b", "", "c" (count 4); the empty piece is
        /// skipped, and a comma follows each kept piece whose position is below 4, giving "a, b,
        /// c". Every call in this file passes false for toLower.
        /// </summary>
        internal void SetValueList(String item, String value, bool toLower, char separator)
        {
            if (value != null)
            {
                String trimmedString = value.Trim(new char[] { separator });
                // The debug message is formatted only when debug logging is on.
                if (Logger.Instance().IsDebugEnabled())
                {
                    Logger.Instance().Debug(String.Format("Setting value: {0} '{1}'", item, trimmedString));
                }

                String[] valueArray = trimmedString.Split(separator);
                StringBuilder builder = new StringBuilder();
                int count = 1;
                foreach (string i in valueArray)
                {
                    string trimmedValue = i.Trim().Trim(new char[] { separator });
                    if (trimmedValue.Length > 0)
                    {
                        builder.Append(toLower ? trimmedValue.ToLower() : trimmedValue);
                        if (count < valueArray.Count())
                        {
                            builder.Append(", ");
                        }
                    }

                    count++;
                }

                // A value made only of separators or spaces ends up empty and is shown as "None",
                // as a null value is.
                if (builder.ToString().Length > 0)
                {
                    AddDataToCollection(item, builder.ToString());
                }
                else
                {
                    AddDataToCollection(item, "None");
                }
            }
            else
            {
                AddDataToCollection(item, "None");
            }
        }

        /// <summary>
        /// When federalRefund is null no refund or balance row is added at all. Text that fails to
        /// parse leaves refund at 0, so "0", negative amounts and non-numeric text all show the
        /// balance-due row instead; a null balance due then shows "None".
        /// </summary>
        internal void SetFederalRefundOrBalanceDue(String federalRefund, String federalBalanceDue)
        {
            if (federalRefund != null)
            {
                Double refund = 0;
                try
                {
                    refund = Double.Parse(federalRefund);
                }
                catch (FormatException)
                {
                }
                catch (OverflowException)
                {
                }

                if (refund > 0)
                {
                    SetValue("Federal refund:", federalRefund);
                }
                else
                {
                    SetValue("Federal balance due:", federalBalanceDue);
                }
            }
        }

        /// <summary>
        /// Trims spaces, then commas from both ends, and shows parsed numbers as currency: "1234.5"
        /// becomes "$1,234.50", with the group and decimal marks taken from the current culture and
        /// the $ as a fixed literal. Text that does not parse is shown trimmed but otherwise
        /// unchanged.
        /// </summary>
        internal void SetValue(String item, String value)
        {
            String displayValue;
            if (value != null)
            {
                string trimmedValue = value.Trim().Trim(new char[] { ',' });
                try
                {
                    double tmpNumVal = Double.Parse(trimmedValue);
                    displayValue = String.Format("{0,0:$#,##0.00}", tmpNumVal);
                }
                catch (FormatException)
                {
                    // Do nothing, use orginal value
                    displayValue = trimmedValue;
                }
                catch (OverflowException)
                {
                    // Do nothing, use original value
                    displayValue = trimmedValue;
                }
            }
            else
            {
                displayValue = "None";
            }
            AddDataToCollection(item, displayValue);
        }
        #endregion
    }

    /// <summary>
    /// One row of the report list: a label such as "Name:" and the text shown next to it. The
    /// setters only store the value.
    /// </summary>
    public class TransferReportDataInfo
    {
        #region Variables
        // For Properties
        private String myReportDataItem;
        private String myReportDataValue;
        #endregion

        #region Constructors
        public TransferReportDataInfo(String dataItem, String dataValue)
        {
            this.myReportDataItem = dataItem;
            this.myReportDataValue = dataValue;
        }
        #endregion

        #region Properties
        public String ReportDataItem
        {
            get
            {
                return this.myReportDataItem;
            }
            set
            {
                this.myReportDataItem = value;
            }
        }

        public String ReportDataValue
        {
            get
            {
                return this.myReportDataValue;
            }
            set
            {
                this.myReportDataValue = value;
            }
        }
        #endregion
    }
}
