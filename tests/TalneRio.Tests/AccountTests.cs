using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TalneRio.Tests
{
    public class AccountTests
    {
        [Fact]
        public void StartOpensTheEightTabsAndLoadsTheChosenMarketplace()
        {
            App.Reset();
            Utils.writeRegistry("MarketplaceId", "A1F83G8C2ARO7P");
            using (var app = new App())
            {
                app.Get<TextBox>("merchantIdTextBox").Text = "UKSELLER";
                app.Click("saveMerchantIdButton_Click");
            }
            using (var app = new App())
            {
                Assert.Equal("TalneRio v" + typeof(MainForm).Assembly.GetName().Version, app.Form.Text);
                Assert.Equal(8, app.Get<TabControl>("mainTabControl").TabCount);
                Assert.True(app.Get<RadioButton>("ukRadioButton").Checked);
                Assert.Equal("UKSELLER", app.Get<TextBox>("merchantIdTextBox").Text);
            }
        }
    }
}
