using Intuit.Dalvevik.Wte.Service.Forms;
using Xunit;

namespace Intuit.Dalvevik.Wte.Service.Tests
{
    public class TaxHistoryTests
    {
        private static TaxHistoryData NewHistory()
        {
            TaxHistoryData history = new TaxHistoryData();
            // The form set id is set before any field so the field and year lookups below have a
            // form set to work from.
            history.SetFedFormSetId("S2020US1040PER");
            return history;
        }

        [Fact]
        public void LookupByYearGivesStoredValuesAndTotals()
        {
            TaxHistoryData history = NewHistory();
            history.SetFieldValue(1, 0, "Ann Doe");
            history.SetFieldValue(2, 5, "1000");
            history.SetFieldValue(3, 5, "0");
            history.SetFieldValue(4, 5, "200");
            history.SetFieldValue(5, 5, "50");
            history.SetFieldValue(6, 5, "75");
            history.SetFieldValue(7, 5, "300");
            history.SetFieldValue(6, 4, "120.5");

            TaxHistoryYear year2020 = history.GetTaxYear("2020");
            Assert.Equal("Ann Doe", history.Name);
            Assert.Equal("2020", year2020.TaxYear);
            Assert.Equal(1000, year2020.GetValue("Tax"));
            // TotalTaxes and RefundOrTaxesOwed are derived from the row values in column 5, not
            // stored in a field.
            Assert.Equal(850, year2020.GetValue("TotalTaxes"));
            Assert.Equal(-300, year2020.GetValue("RefundOrTaxesOwed"));

            // Column 4 is the 2019 year, and the values in column 5 are read back under "2020".
            TaxHistoryYear year2019 = history.GetTaxYear(4);
            Assert.Equal("2019", year2019.TaxYear);
            Assert.Equal(120.5, year2019.GetValue("RefundOrTaxesOwed"));
        }

        [Fact]
        public void BadNumbersCountAsZeroAndUnmappedFieldsOrYearsGiveNothing()
        {
            TaxHistoryData history = NewHistory();
            // Column 3 is 2018. The unparseable text is stored, but reads back as 0.
            history.SetFieldValue(2, 3, "not a number");
            // Field 99 has no mapping; setting it does not throw.
            history.SetFieldValue(99, 1, "5");

            TaxHistoryYear year2018 = history.GetTaxYear("2018");
            Assert.NotSame(TaxHistoryYear.EmptyTaxYear, year2018);
            Assert.Equal(0, year2018.GetValue("Tax"));
            // Column 1 maps to no year and gets the shared EmptyTaxYear instance, while an unknown
            // year name gives null.
            Assert.Same(TaxHistoryYear.EmptyTaxYear, history.GetTaxYear(1));
            Assert.Null(history.GetTaxYear("2015"));
        }
    }
}
