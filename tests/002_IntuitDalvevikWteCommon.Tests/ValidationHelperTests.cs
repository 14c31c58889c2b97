using Intuit.Dalvevik.Wte.Common;
using Xunit;

namespace Intuit.Dalvevik.Wte.Common.Tests
{
    public class ValidationHelperTests
    {
        [Fact]
        public void NumberTextIsDigitsOnly()
        {
            Assert.True(ValidationHelper.IsNumberText("2024"));
            Assert.False(ValidationHelper.IsNumberText("12abc"));
            // Empty text is not number text.
            Assert.False(ValidationHelper.IsNumberText(""));
        }

        [Fact]
        public void AlphaNumericTextRejectsPunctuation()
        {
            Assert.True(ValidationHelper.IsAlphaNumericText("Form1040"));
            Assert.False(ValidationHelper.IsAlphaNumericText("Form-1040"));
        }

        [Fact]
        public void EmailAddressNeedsLocalPartDomainAndTopLevelName()
        {
            Assert.True(ValidationHelper.IsValidEmailAddress("jane.doe@example.com"));
            // A bracketed address literal is accepted as the domain.
            Assert.True(ValidationHelper.IsValidEmailAddress("jane@[192.168.0.1]"));
            // A domain without a dot is rejected.
            Assert.False(ValidationHelper.IsValidEmailAddress("jane.doe@example"));
            Assert.False(ValidationHelper.IsValidEmailAddress("jane doe@example.com"));
        }
    }
}
