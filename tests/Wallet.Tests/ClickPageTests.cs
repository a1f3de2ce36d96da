/*
 * Checks that the page built by TOCrmDataContracts.TOCrmDataContracts is a single button whose
 * text changes with each simulated tap.
 */
using Xamarin.Forms;
using Xunit;

namespace Wallet.Tests
{
    public class ClickPageTests
    {
        [Fact]
        public void EachTapOfTheButtonCountsInItsText()
        {
            var page = new TOCrmDataContracts.TOCrmDataContracts();
            var button = (Button)page.Content;
            Assert.Equal("Click Me!", button.Text);

            ((IButtonController)button).SendClicked();
            // After one tap the text reads 0, and after two taps it reads 1.
            Assert.Equal("Clicked: 0", button.Text);

            ((IButtonController)button).SendClicked();
            Assert.Equal("Clicked: 1", button.Text);
        }
    }
}
