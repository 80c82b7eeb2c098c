/*
 * Exercises the static ErrorMessages recorder: an error call stores a code and a message naming
 * the module set beforehand and the calling method, and separate errors keep separate codes.
 */
using Xunit;
using ZendaVik.PowerFlashPoint.PFPErrorMessages;

namespace PowerFlashPoint.Tests
{
    public class ErrorMessagesTests
    {
        [Fact]
        public void RecordsModuleCodeAndMessageOfAnError()
        {
            ErrorMessages.SetErrorModuleName("PFPGeneralFunctions");
            ErrorMessages.DiscWriteError("SaveFile");

            Assert.Equal("PFPGeneralFunctions", ErrorMessages.GetErrorModuleName());
            Assert.Equal(-115, ErrorMessages.GetErrorCode());
            // The message begins with the module name, the code, and then the method passed in.
            Assert.StartsWith("PFPGeneralFunctions-115 - SaveFile: Disc write error.", ErrorMessages.GetErrorString());
        }

        [Fact]
        public void NoRegexMatchHasACodeOfItsOwn()
        {
            ErrorMessages.PropertyValueIsNotSet("Find");
            int propertyNotSet = ErrorMessages.GetErrorCode();
            ErrorMessages.NoMatchFoundForTheRegularExpression("Find");

            Assert.NotEqual(propertyNotSet, ErrorMessages.GetErrorCode());
        }
    }
}
