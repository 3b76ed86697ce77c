using App;
using Xunit;

namespace App.Tests
{
    // The duplicate checks of the sign-up page, run against the account service's stand-in.
    public class SignUpTests
    {
        [Fact]
        public void DuplicateChecksAskTheServiceForTheTypedValues()
        {
            AccountService.AccountService service = new AccountService.AccountService();
            try
            {
                AppState.HomePageUrl = service.Address;
                SignUpViewModel viewModel = new SignUpViewModel(null);
                viewModel.userId = "hong";
                viewModel.userEmail = "hong@example.com";

                viewModel.IdAlreadyCheckCommand.Execute(null);
                viewModel.EmailAlreadyCheckCommand.Execute(null);

                Assert.Equal(new[] { "/api/account/check-id hong", "/api/account/check-email hong@example.com" }, service.Received);
            }
            finally
            {
                service.Stop();
            }
        }
    }
}
