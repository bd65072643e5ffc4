/*
 * Checks email accounts, templates and sending against a real SMTP server. SmtpServer runs
 * aiosmtpd on a free loopback port with a Maildir under the temp folder. xUnit builds one
 * SmtpServer for the class and shares it among all EmailTests tests, so Mails returns messages
 * sent by any of them and the asserts pick mail by content. Each test resets the app, fills
 * controls, clicks handlers by name and compares the texts App.Answer returns; persistence is
 * checked by opening a second App.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalneRio.Tests
{
    /// <summary>A real SMTP server on 127.0.0.1 (Debian's python3-aiosmtpd) keeping each mail as a file.</summary>
    public sealed class SmtpServer : IDisposable
    {
        public readonly int Port;
        /// <summary>
        /// A fresh GUID gives each SmtpServer its own mailbox folder, which aiosmtpd creates.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "talnerio-mail-" + Guid.NewGuid().ToString("N"));
        readonly Process process;

        public SmtpServer()
        {
            // Binding port 0 lets the system pick a free port; the listener is stopped at once so
            // aiosmtpd can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // -n keeps aiosmtpd from trying to change user, -l sets the listen address, and the
            // Mailbox handler stores each message in the Maildir at folder.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + folder) { UseShellExecute = false });
            // Up to 100 waits of 100 ms, 10 s in all, for the Maildir's new folder as the sign the
            // server is up; if it never appears the constructor still returns after the further
            // 300 ms pause.
            for (int i = 0; i < 100 && !Directory.Exists(Path.Combine(folder, "new")); i++)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(300);
        }

        /// <summary>
        /// Reads each delivered message whole, headers included, from the Maildir's new folder;
        /// aiosmtpd's handler adds the X-RcptTo header that the tests match.
        /// </summary>
        public string[] Mails()
        {
            return Directory.GetFiles(Path.Combine(folder, "new")).Select(File.ReadAllText).ToArray();
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    public class EmailTests : IClassFixture<SmtpServer>
    {
        readonly SmtpServer smtp;

        public EmailTests(SmtpServer smtp)
        {
            this.smtp = smtp;
        }

        internal static void Account(App app, string email, string port, string server)
        {
            app.Get<TextBox>("emailTextBox").Text = email;
            app.Get<TextBox>("portTextBox").Text = port;
            app.Get<TextBox>("smtpTextBox").Text = server;
        }

        [Fact]
        public void EmailAccountsAreCheckedSavedAndLoadedBack()
        {
            App.Reset();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (var app = new App())
            {
                ListBox list = app.Get<ListBox>("emailListBox");
                // Each invalid field gives exactly one message and adds nothing: empty address,
                // non-integer port, empty server.
                Account(app, "", "25", "127.0.0.1");
                Assert.Equal(new[] { "Email address is empty." }, App.Answer(() => app.Click("addEmailButton_Click")));
                Account(app, "shop@seller.example", "smtp", "127.0.0.1");
                Assert.Equal(new[] { "Port must be integer." }, App.Answer(() => app.Click("addEmailButton_Click")));
                Account(app, "shop@seller.example", "25", "");
                Assert.Equal(new[] { "SMTP server is empty." }, App.Answer(() => app.Click("addEmailButton_Click")));
                Assert.Equal(0, list.Items.Count);

                Account(app, "shop@seller.example", "25", "127.0.0.1");
                app.Click("addEmailButton_Click");
                Account(app, "other@seller.example", "26", "127.0.0.2");
                app.Click("addEmailButton_Click");
                list.SelectedIndex = 1;
                Assert.Equal("25", app.Get<TextBox>("portTextBox").Text);
                Assert.Equal("", app.Get<TextBox>("emailLoginTextBox").Text);
                app.Get<TextBox>("portTextBox").Text = "x";
                Assert.Equal(new[] { "Port must be integer." }, App.Answer(() => app.Click("updateEmailButton_Click")));
                Assert.Equal(2, list.Items.Count);
                app.Get<TextBox>("portTextBox").Text = "2525";
                app.Click("updateEmailButton_Click");
                list.SelectedIndex = 0;
                Assert.Equal("other@seller.example", list.SelectedItem.ToString());
                app.Click("deleteEmailButton_Click");
                app.Get<TextBox>("emailTimeDelayTextBox").Text = "7";
                App.Answer(() => app.Click("saveEmailServerButton_Click"), file);
            }
            Assert.DoesNotContain("shop@seller.example", File.ReadAllText(file));
            using (var app = new App())
            {
                ListBox list = app.Get<ListBox>("emailListBox");
                Assert.Equal(new[] { "shop@seller.example" }, list.Items.Cast<EmailAccount>().Select(a => a.email));
                Assert.Equal(2525, ((EmailAccount)list.Items[0]).port);
                Assert.Equal("7", app.Get<TextBox>("emailTimeDelayTextBox").Text);
                list.Items.Clear();
                App.Answer(() => app.Click("loadEmailServerButton_Click"), file);
                Assert.Equal(new[] { "shop@seller.example" }, list.Items.Cast<EmailAccount>().Select(a => a.email));
            }
        }

        [Fact]
        public void TestEmailGoesOutThroughTheAccountsServer()
        {
            App.Reset();
            using (var app = new App())
            {
                Account(app, "shop@seller.example", smtp.Port.ToString(), "127.0.0.1");
                app.Get<TextBox>("emailLoginTextBox").Text = "shop";
                // Single means each click must give exactly one message; the mail must reach the
                // server with the test subject and this recipient.
                Assert.StartsWith("Sent email successful", App.Answer(() => app.Click("testEmailButton_Click")).Single());
                Assert.Contains(smtp.Mails(), m => m.Contains("Subject: Test Email") && m.Contains("X-RcptTo: shop@seller.example"));

                // Port 1 must make sending fail, and a non-integer port gives the input message
                // instead.
                app.Get<TextBox>("portTextBox").Text = "1";
                Assert.StartsWith("Sent email FAILED", App.Answer(() => app.Click("testEmailButton_Click")).Single());

                app.Get<TextBox>("portTextBox").Text = "x";
                Assert.StartsWith("Please enter correct information", App.Answer(() => app.Click("testEmailButton_Click")).Single());
            }
        }

        [Fact]
        public void AccountWithoutASeparateLoginIsTestedWithItsAddress()
        {
            App.Reset();
            using (var app = new App())
            {
                Account(app, "shop@seller.example", smtp.Port.ToString(), "127.0.0.1");
                // The account is added with no login filled in; testing it once selected must
                // still succeed.
                app.Click("addEmailButton_Click");
                app.Get<ListBox>("emailListBox").SelectedIndex = 0;
                Assert.StartsWith("Sent email successful", App.Answer(() => app.Click("testEmailButton_Click")).Single());

                Account(app, "", smtp.Port.ToString(), "127.0.0.1");
                Assert.Equal(new[] { "Please enter correct information above before testing it." }, App.Answer(() => app.Click("testEmailButton_Click")));
            }
        }

        [Fact]
        public void TemplatesAreSavedPickedDeletedAndKeptInFiles()
        {
            App.Reset();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (var app = new App())
            {
                ComboBox sets = app.Get<ComboBox>("emailTemplateSetMetroComboBox");
                TextBox subject = app.Get<TextBox>("subjectTextBox");
                // Reset fills the body with a default that holds the <ItemList> placeholder;
                // saving then needs a name in the template-set box.
                app.Click("resetButton_Click");
                Assert.Contains("<ItemList>", app.Get<TextBox>("emailBodyTextBox").Text);
                Assert.Equal(new[] { "You must give a name to this template first!" }, App.Answer(() => app.Click("saveButton_Click")));

                // Two sets are saved, first with an attachment path and second without; then all
                // sets are written to file.
                sets.Text = "first";
                subject.Text = "First <OrderId>";
                app.Get<CheckBox>("useAttachmentMetroCheckBox").Checked = true;
                app.Get<TextBox>("attachmentMetroTextBox").Text = "/tmp/terms.pdf";
                app.Click("saveButton_Click");
                sets.Text = "second";
                subject.Text = "Second";
                app.Get<CheckBox>("useAttachmentMetroCheckBox").Checked = false;
                app.Click("saveButton_Click");
                App.Answer(() => app.Click("saveEmailTemplateButton_Click"), file);

                // Picking first restores its subject, checkbox and attachment path; deleting it
                // leaves only second in the box.
                sets.SelectedIndex = sets.FindStringExact("first");
                Assert.Equal("First <OrderId>", subject.Text);
                Assert.True(app.Get<CheckBox>("useAttachmentMetroCheckBox").Checked);
                Assert.Equal("/tmp/terms.pdf", app.Get<TextBox>("attachmentMetroTextBox").Text);
                app.Click("deleteEmailTemplateMetroButton_Click");
                Assert.Equal(new object[] { "second" }, sets.Items.Cast<object>());

                // Loading file afterwards must leave the subject showing Second, and the next
                // window opens on set second.
                App.Answer(() => app.Click("loadEmailTemplateButton_Click"), file);
                Assert.Equal("Second", subject.Text);
            }
            using (var app = new App())
            {
                Assert.Equal("second", app.Get<ComboBox>("emailTemplateSetMetroComboBox").Text);
                Assert.Equal("Second", app.Get<TextBox>("subjectTextBox").Text);
            }
        }

        [Fact]
        public void TestTemplateEmailFillsThePlaceholders()
        {
            App.Reset();
            using (var app = new App())
            {
                Assert.Equal(new[] { "You must select a email account in 'Email server setup tab' first." }, App.Answer(() => app.Click("testButton_Click")));

                Account(app, "shop@seller.example", smtp.Port.ToString(), "127.0.0.1");
                app.Click("addEmailButton_Click");
                app.Get<ListBox>("emailListBox").SelectedIndex = 0;
                // With testEmailTextBox empty, the answer shows the mail goes to the selected
                // account's own address.
                app.Get<TextBox>("testEmailTextBox").Text = "";
                app.Get<TextBox>("subjectTextBox").Text = "Order <OrderId> for <BuyerName>";
                app.Get<TextBox>("emailBodyTextBox").Text = "Hi <BuyerName> <FeedbackLink> <UnsubscribeLink> <ItemList>";
                app.Get<TextBox>("emailItemTextBox").Text = "[<ASIN> <ItemTitle>]";
                app.Get<CheckBox>("useHTMLCheckBox").Checked = false;
                Assert.Equal(new[] { "An email is sent to shop@seller.example, please check." }, App.Answer(() => app.Click("testButton_Click")));
            }
            // The mail must fill <OrderId> with 000-1234567-1234567 and <BuyerName> with $Buyer
            // Name$, give a feedback link for that order and an unsubscribe link with empty
            // merchantid, email and hash, and expand <ItemList> as the item template repeated for
            // three items, ASINs 0123456789, 1123456789 and 2123456789.
            string mail = smtp.Mails().Single(m => m.Contains("Order 000-1234567-1234567 for $Buyer Name$"));
            Assert.Contains("X-RcptTo: shop@seller.example", mail);
            Assert.Contains("leave-customer-feedback.html?pageSize=1&order=000-1234567-1234567", mail);
            Assert.Contains("Unsubscribe.aspx?merchantid=&email=&hash=", mail);
            Assert.Contains("[0123456789 Item Title 0][1123456789 Item Title 1][2123456789 Item Title 2]", mail);
        }

        [Fact]
        public void AsinTemplatesAreValidatedReplacedAndDeletedInTheTemplateSet()
        {
            App.Reset();
            using (var app = new App())
            {
                TextBox asin = app.Get<TextBox>("asinTextBox");
                ListBox asins = app.Get<ListBox>("asinListBox");
                // A lowercase ASIN keeps saving disabled; the uppercase one with spaces around it
                // enables it and is stored trimmed, as B000000001 below.
                asin.Text = "b000000001";
                Assert.False(app.Get<Button>("saveASINButton").Enabled);
                asin.Text = " B000000001 ";
                Assert.True(app.Get<Button>("saveASINButton").Enabled);

                app.Get<ComboBox>("emailTemplateSetMetroComboBox").Text = "set";
                app.Get<TextBox>("asinSubjectTextBox").Text = "old";
                // Saving the same ASIN again replaces its entry: only one B000000001 is kept, with
                // subject new and the override set.
                app.Click("saveASINButton_Click");
                app.Get<CheckBox>("overrideASINCheckBox").Checked = true;
                app.Get<RadioButton>("excludeASINRadioButton").Checked = true;
                app.Get<TextBox>("asinSubjectTextBox").Text = "new";
                app.Click("saveASINButton_Click");
                // B000000002 becomes the second entry and index 1 is deleted, so only B000000001
                // remains.
                asin.Text = "B000000002";
                app.Click("saveASINButton_Click");
                asins.SelectedIndex = 1;
                app.Click("deleteASINButton_Click");

                app.Get<RadioButton>("whitelistRadioButton").Checked = true;
                Assert.StartsWith("Only send email for orders has whitelist asin", app.Get<RadioButton>("excludeOrderRadioButton").Text);
                app.Get<RadioButton>("blacklistRadioButton").Checked = true;
                Assert.StartsWith("Skip orders contain this asin", app.Get<RadioButton>("excludeOrderRadioButton").Text);
            }
            using (var app = new App())
            {
                ASINEmailTemplate kept = app.Get<ListBox>("asinListBox").Items.Cast<ASINEmailTemplate>().Single();
                Assert.Equal("B000000001", kept.asin);
                Assert.Equal("new", kept.subject);
                // The asserts expect sendSpecialEmail set after the override was checked, and
                // excludeOrder false after the exclude-ASIN button was chosen.
                Assert.True(kept.sendSpecialEmail);
                Assert.False(kept.excludeOrder);
            }
        }
    }
}
