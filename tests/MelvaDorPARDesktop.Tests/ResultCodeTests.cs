/*
 * Checks how the result-code extensions sort codes into success, cancel and failure, how
 * GetDescription names a code, and one flag relation between two options.
 */
using MelvaDor.PARDesktop.AFC;
using MelvaDor.PARDesktop.Extensions;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class ResultCodeTests
    {
        [Fact]
        public void ClassifiesSuccessCancelAndFailureCodes()
        {
            Assert.True(AFCResultCode.Success.Succeeded());
            Assert.True(AFCResultCode.Success.SucceededAndNotCanceled());
            Assert.False(AFCResultCode.Success.Failed());

            Assert.True(AFCResultCode.UserCanceled.Canceled());
            Assert.True(AFCResultCode.RMResultFailUserCancel.Canceled());
            // UserCanceled is not a failure, and SucceededAndNotCanceled still returns true for
            // it.
            Assert.True(AFCResultCode.UserCanceled.SucceededAndNotCanceled());
            Assert.False(AFCResultCode.UserCanceled.Failed());

            Assert.False(AFCResultCode.LocalFileDoesNotExist.Succeeded());
            Assert.False(AFCResultCode.LocalFileDoesNotExist.SucceededAndNotCanceled());
            Assert.True(AFCResultCode.LocalFileDoesNotExist.Failed());
        }

        [Fact]
        public void GetDescriptionGivesTheDescriptionOrTheValueName()
        {
            Assert.Equal("Invalid form index", AFCResultCode.InvalidFormIndex.GetDescription());

            var combined = AFCResultCode.RMResultRulePassed | AFCResultCode.RMResultRuleFailed;
            // A combination of two flags has no description of its own, so GetDescription falls
            // back to the enum's ToString text.
            Assert.Equal(combined.ToString(), combined.GetDescription());
        }

        [Fact]
        public void ShowingReviewMasterUIOnCustomResultsDoesNotHideTheResultDialog()
        {
            // RMShowUIOnCustom must not contain the bits of RMHideResultDialog.
            Assert.False(AFCOptions.RMShowUIOnCustom.HasFlag(AFCOptions.RMHideResultDialog));
        }
    }
}
