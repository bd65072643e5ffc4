/*
 * Drives the main window through App to check what outlives a run: the chosen marketplace and
 * merchant id, credentials and email accounts kept per marketplace in the current user's registry,
 * accepted terms, and the refusal of licence-gated features. Each test calls App.Reset first.
 * Where it checks persistence, it disposes one App and opens a second that must find what the
 * first stored. App.Answer wraps an action and returns texts that the asserts compare with the
 * expected messages.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TalneRio.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Reads one string value from HKEY_CURRENT_USER\SOFTWARE\TalneRio\&lt;marketplace&gt;;
        /// GetValue gives null when that value name is absent, which the licence assert below
        /// expects.
        /// </summary>
        static string Stored(string marketplace, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TalneRio\" + marketplace))
            {
                return (string)key.GetValue(name);
            }
        }

        static void AddEmailAccount(App app, string email)
        {
            EmailTests.Account(app, email, "25", "127.0.0.1");
            app.Click("addEmailButton_Click");
        }

        [Fact]
        public void StartOpensTheEightTabsAndLoadsTheChosenMarketplace()
        {
            App.Reset();
            // Stored before any window opens; the second window must then check the UK radio
            // button and show the merchant id saved under it.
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

        [Fact]
        public void CredentialsAreSavedEncryptedPerMarketplace()
        {
            App.Reset();
            using (var app = new App().SignIn())
            {
                app.Click("saveAWSButton_Click");
                app.Click("saveSecretButton_Click");
                app.Click("saveMerchantIdButton_Click");
                AddEmailAccount(app, "us@seller.example");
                // Switching to DE must show that marketplace's id and an empty AWS key box, so the
                // US credentials just saved don't carry over; the DE email account added next must
                // not be listed for US later.
                app.Get<RadioButton>("deRadioButton").Checked = true;
                Assert.Equal("A1PA6795UKMFR9", app.Get<TextBox>("marketPlaceTextBox").Text);
                Assert.Equal("", app.Get<TextBox>("awsKeyTextBox").Text);
                AddEmailAccount(app, "de@seller.example");
            }
            // The secret is stored as something other than the typed text, and Utils.Decrypt must
            // turn it back into SECRET1.
            string saved = Stored("ATVPDKIKX0DER", "SecretKey");
            Assert.NotEqual("SECRET1", saved);
            Assert.Equal("SECRET1", Utils.Decrypt(saved));
            Assert.Null(Stored("ATVPDKIKX0DER", "licenseSELLER1"));
            using (var app = new App())
            {
                // DE, the marketplace last selected, comes back on start; choosing US then reloads
                // its fields from the registry.
                Assert.True(app.Get<RadioButton>("deRadioButton").Checked);
                app.Get<RadioButton>("usRadioButton").Checked = true;
                Assert.Equal("ACCESS1", app.Get<TextBox>("awsKeyTextBox").Text);
                Assert.Equal("SECRET1", app.Get<TextBox>("secretKeyTextBox").Text);
                Assert.Equal("SELLER1", app.Get<TextBox>("merchantIdTextBox").Text);
                Assert.Equal(new[] { "us@seller.example" }, app.Get<ListBox>("emailListBox").Items.Cast<EmailAccount>().Select(a => a.email));
            }
        }

        [Fact]
        public void AcceptedTermsStayAccepted()
        {
            App.Reset();
            using (var app = new App())
            {
                Assert.True(app.Get<Button>("agreeButton").Enabled);
                app.Click("agreeButton_Click");
            }
            using (var app = new App())
            {
                Button agree = app.Get<Button>("agreeButton");
                Assert.False(agree.Enabled);
                Assert.StartsWith("You accepted the terms already", agree.Text);
            }
        }

        [Fact]
        public void LicenceGatedFeaturesAreRefusedWithoutALicence()
        {
            App.Reset();
            using (var app = new App())
            {
                // Before SignIn the merchant id is empty and that check answers; after it, the
                // first text must be the generic failure.
                Assert.Contains("Your MerchantId is empty, please provide a merchant Id first!", App.Answer(() => app.Click("refreshLicenseButton_Click")));
                app.SignIn();
                Assert.StartsWith("Sorry, Something wrong. Please try again later.", App.Answer(() => app.Click("refreshLicenseButton_Click"))[0]);

                TrackBar mode = app.Get<TrackBar>("modeMetroTrackBar");
                // Moving the mode slider to 1 is refused: the slider falls back to 0 and the label
                // keeps the free mode's text.
                Assert.Contains("This feature is for paid user only.", App.Answer(() => mode.Value = 1));
                Assert.Equal(0, mode.Value);
                Assert.Equal("Get More Feedback", app.Get<Label>("modeMetroLabel").Text);

                CheckBox asinTemplates = app.Get<CheckBox>("asinTemplateCheckBox");
                Assert.Contains("Advanced Template is for paid user only.", App.Answer(() => asinTemplates.Checked = true));
                Assert.False(asinTemplates.Checked);

                // Even with the terms accepted, sending is refused for lack of email quota here,
                // where the licence refresh failed.
                app.Click("agreeButton_Click");
                Assert.Contains("You haven't no more email quota, please refresh license.", App.Answer(() => app.Click("sendEmailButton_Click")));
            }
        }
    }
}
