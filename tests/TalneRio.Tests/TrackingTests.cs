/*
 * Drives the tracking, credential and version-check features through a MainForm run by App, and
 * also calls TrackingService directly. Each test first calls App.Reset, then sets controls by name
 * with Get and Click and collects the messages shown through App.Answer. The first test also
 * checks that settings saved in one App survive into a new one, and that the stored password is
 * not the text that was typed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TalneRio.Tracking;
using Xunit;

namespace TalneRio.Tests
{
    public class TrackingTests
    {
        static readonly string[] Carriers = { "DHL", "FedEx", "Lasership", "Prestige", "UPS", "USPS" };

        /// <summary>
        /// Makes two orders per carrier, 12 in all, for example "UPSDONE" marked delivered and
        /// "UPSMOVING" not.
        /// </summary>
        static string[] Shipments()
        {
            return Carriers.SelectMany(c => new[]
            {
                App.Order(c + "-1", 3, 2, carrier: c, tracking: c + "DONE", delivered: true),
                App.Order(c + "-2", 3, 2, carrier: c, tracking: c + "MOVING", delivered: false),
            }).ToArray();
        }

        /// <summary>
        /// Fills every credential box so that each carrier's tracking call has values to use, and
        /// the save click that follows stores them.
        /// </summary>
        static void Credentials(App app)
        {
            app.Get<TextBox>("upsAccessTokenTextBox").Text = "token";
            app.Get<TextBox>("upsUserNameTextBox").Text = "name";
            app.Get<TextBox>("upsPasswordTextBox").Text = "secret";
            app.Get<TextBox>("fedexKeyTextBox").Text = "key";
            app.Get<TextBox>("fedexPasswordTextBox").Text = "secret";
            app.Get<TextBox>("uspsUserIDTextBox").Text = "user";
        }

        [Fact]
        public void TestTrackingAnswersForEveryCarrier()
        {
            App.Reset(Shipments());
            using (var app = new App())
            {
                Credentials(app);
                app.Click("saveTrackingButton_Click");
                app.Get<TextBox>("trackingFileTextBox").Text = "/tmp/tracking.txt";
                // Turning server tracking on must show the unavailable message and leave the box
                // unchecked again.
                Assert.Equal(new[] { "Sorry, server side tracking info is not available now" },
                    App.Answer(() => app.Get<CheckBox>("useServerTrackingCheckBox").Checked = true));
                Assert.False(app.Get<CheckBox>("useServerTrackingCheckBox").Checked);

                // FedEx answers an unknown number with an error reply, which the program reads as not delivered.
                foreach (string carrier in Carriers)
                {
                    app.Get<ComboBox>("testTrackingCarrierComboBox").Text = carrier;
                    // "LOST" matches no seeded order, so it expects the generic error text, except
                    // for the carrier named in the comment above.
                    foreach (var shipment in new[] { Tuple.Create("DONE", "The package is delivered."), Tuple.Create("MOVING", "The package is NOT delivered."), Tuple.Create("LOST", carrier == "FedEx" ? "The package is NOT delivered." : "Something is wrong, please contact us if you want more detail.") })
                    {
                        app.Get<TextBox>("testTrackingIDTextBox").Text = carrier + shipment.Item1;
                        Assert.Equal(new[] { shipment.Item2 }, App.Answer(() => app.Click("testTrackingButton_Click")));
                    }
                }
            }
            // Runs after the first App is disposed, and the stored UPS password must not equal the
            // plain text typed earlier.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TalneRio\ATVPDKIKX0DER"))
            {
                Assert.NotEqual("secret", key.GetValue("UPSPassword"));
            }
            // A new App must show the typed values again, so saving and loading round-trip through
            // the registry.
            using (var app = new App())
            {
                Assert.Equal("secret", app.Get<TextBox>("upsPasswordTextBox").Text);
                Assert.Equal("user", app.Get<TextBox>("uspsUserIDTextBox").Text);
                Assert.Equal("/tmp/tracking.txt", app.Get<TextBox>("trackingFileTextBox").Text);
            }
        }

        [Fact]
        public void TrackingWithoutCredentialsOrForAnotherCarrierFails()
        {
            App.Reset(Shipments());
            // With empty credentials, UPS must throw, FedEx must return false, and an unknown
            // carrier must throw with the exact message "Unsupported carrier".
            var tracking = new TrackingService(new TrackingCredentials());
            Assert.ThrowsAny<Exception>(() => tracking.IsDelivered("UPSDONE", "UPS"));
            Assert.False(tracking.IsDelivered("FedExDONE", "FedEx"));
            Assert.Equal("Unsupported carrier", Assert.ThrowsAny<Exception>(() => tracking.IsDelivered("UPSDONE", "Pony Express")).Message);
        }

        [Fact]
        public void CheckVersionComparesTheSitesVersionWithThisBuild()
        {
            string data = App.Reset();
            using (var app = new App())
            {
                // Before this test writes version.txt, the check must report failure.
                Assert.Equal(new[] { "Sorry, check version failed. Please try again later or contact us." }, App.Answer(() => app.Click("checkVersionButton_Click")));
                // This build's own version, written with a trailing newline, must count as no
                // update, so the comparison has to tolerate the newline.
                File.WriteAllText(Path.Combine(data, "version.txt"), typeof(MainForm).Assembly.GetName().Version + "\n");
                Assert.Equal(new[] { "No new version found." }, App.Answer(() => app.Click("checkVersionButton_Click")));
                File.WriteAllText(Path.Combine(data, "version.txt"), "99.0.0.0");
                // A higher version brings up the prompt, and answering "No" keeps labelVersion at
                // this build's version.
                Assert.Equal(new[] { "Do you want to download new version?" }, App.Answer(() => app.Click("checkVersionButton_Click"), answer: "No"));
                Assert.Equal(typeof(MainForm).Assembly.GetName().Version.ToString(), app.Get<Label>("labelVersion").Text);
            }
        }
    }
}
