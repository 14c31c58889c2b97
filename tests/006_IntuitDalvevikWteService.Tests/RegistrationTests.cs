using Intuit.Dalvevik.Wte.Service.Registration;
using Xunit;

namespace Intuit.Dalvevik.Wte.Service.Tests
{
    public class RegistrationTests
    {
        private static RegistrationPersonalData Filled()
        {
            // A fully valid baseline, so each test fails on the one field it changes.
            return new RegistrationPersonalData { FirstName = "Ann", LastName = "Doe", Address1 = "1 Main St", City = "Ames", State = "IA", ZipCode = "50010", Email = "ann@example.com" };
        }

        [Fact]
        public void BadEmailIsNotValid()
        {
            RegistrationPersonalData data = Filled();
            Assert.True(data.HasValidData());
            // The domain has no dot.
            data.Email = "ann@example";
            Assert.False(data.HasValidData());
        }

        [Fact]
        public void BadZipCodeIsNotValid()
        {
            RegistrationPersonalData data = Filled();
            // The last character is the letter O, not zero.
            data.ZipCode = "5001O";
            Assert.False(data.HasValidData());
        }
    }
}
