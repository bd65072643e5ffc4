/*
 * Drives the main window through the App helper to check how orders are fetched, filtered, sorted,
 * deleted, saved and loaded, and how the command-line SaveOrders run behaves. Each test first
 * calls App.Reset with order lines, and only then builds and signs in a window, so the window
 * reads the new data and settings. Buttons are pressed through App.Answer, which returns the texts
 * of the message boxes they open. Rows reads the list back in the same '|'-joined column order
 * that Row builds, so the two can be compared directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TalneRio.Tests
{
    /// <summary>Jobs 10 to 14 and 18: getting orders into the list, working on it, saving it.</summary>
    public class OrderTests
    {
        /// <summary>
        /// One generator is shared by every test instance, so instances created in quick succession
        /// draw different run prefixes instead of repeating one time-seeded sequence.
        /// </summary>
        static readonly Random random = new Random();
        // Order items are cached under the temp folder by order id, so every test has its own ids.
        readonly string run = random.Next(100, 1000) + "-" + random.Next(1000000, 10000000);

        /// <summary>
        /// Pads n to seven digits after the run prefix. For example, Id(2) with run "512-3456789"
        /// gives "512-3456789-0000002", which is why the filter "-0000002" further down matches
        /// order 2 alone.
        /// </summary>
        string Id(int n) { return run + "-" + n.ToString("D7"); }

        /// <summary>
        /// Formats dates in the local short-date form, the same text the list shows, so expected
        /// rows match whatever culture the machine uses.
        /// </summary>
        static string Day(int daysAgo) { return DateTime.Now.AddDays(-daysAgo).ToShortDateString(); }

        /// <summary>A list row as the user sees it, columns joined by '|'.</summary>
        string Row(int n, int purchased, int updated, string buyer, string asins, string channel = "AFN", string carrier = "N/A", string tracking = "N/A", string comment = "")
        {
            // The column order here mirrors the list's subitems. Carrier and tracking default to
            // "N/A", which is what a fetch by date range lists even though App.Order gives every
            // order a carrier; feed-file tests pass those values in explicitly.
            return string.Join("|", Id(n), Day(purchased), Day(updated), buyer, comment, channel, carrier, tracking, asins);
        }

        static List<string> Rows(App app)
        {
            // Keeps the list's own row order; tests that don't check order sort both sides before
            // comparing.
            return app.Get<ListView>("orderListView").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
        }

        static List<string> Fetch(App app)
        {
            // Returns only after the click handler has finished, with every message box it raised
            // already answered and recorded.
            return App.Answer(() => app.Click("getOrdersButton_Click"));
        }

        static void Range(App app, int start, int end)
        {
            // Both bars count days before today, so Range(app, 6, 1) covers orders last updated
            // from six days ago up to one day ago.
            app.Get<TrackBar>("getOrdersTrackBar").Value = start;
            app.Get<TrackBar>("getOrdersEndTrackBar").Value = end;
            // Setting Value in code doesn't raise Scroll, so the handler is called directly to let
            // the form react as it would to a drag.
            app.Call("getOrdersEndTrackBar_Scroll", null, null);
        }

        static void FromFeedFolder(App app, string folder)
        {
            app.Get<TabControl>("getOrderTabControl").SelectedTab = app.Get<TabPage>("getOrdersFromFeedTabPage");
            app.Get<TextBox>("feedFilesFolderTextBox").Text = folder;
        }

        static string NewFolder()
        {
            // A GUID-named folder keeps feed and save files from different tests and runs apart.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "talnerio-orders-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void ShippedOrdersOfTheRangeAndChannelAreListedFromEveryPage()
        {
            var orders = new List<string>();
            var afn = new List<string>();
            // Here updated = 2 + n % 4 cycles through 2 to 5 days ago, all inside the 6-to-1
            // range, with purchase one day earlier. For example, n = 1 gives updated 3 and
            // purchased 4.
            for (int n = 1; n <= 105; n++)
            {
                int updated = 2 + n % 4;
                orders.Add(App.Order(Id(n), updated + 1, updated, buyer: "Buyer " + n, items: "B0000" + n.ToString("D5") + ":Item|B0000SHARED:Mug"));
                // The list shows only the ASINs of an order's items, comma-joined; the titles
                // after ':' are dropped.
                afn.Add(Row(n, updated + 1, updated, "Buyer " + n, "B0000" + n.ToString("D5") + ",B0000SHARED"));
            }
            orders.Add(App.Order(Id(200), 9, 8));                      // updated before the range
            // An update 0 days ago falls after the range end of 1 day ago.
            orders.Add(App.Order(Id(201), 1, 0));                      // updated after it (today)
            orders.Add(App.Order(Id(202), 4, 3, status: "Unshipped"));
            orders.Add(App.Order(Id(203), 4, 3, channel: "MFN", buyer: "Merchant Buyer", items: "B0000MFN01:Lamp"));
            App.Reset(orders.ToArray());
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                app.Get<RadioButton>("fbaRadioButton").Checked = true;
                // The count counts only the shipped AFN orders inside the range: the Unshipped,
                // MFN and out-of-range orders are left out.
                Assert.Equal(new[] { "You get 105 orders successfully!" }, Fetch(app));
                Assert.Equal(afn.OrderBy(r => r), Rows(app).OrderBy(r => r));

                app.Get<RadioButton>("mfnRadioButton").Checked = true;
                // The second fetch replaces the list rather than adding to it, so only the MFN
                // order remains.
                Fetch(app);
                Assert.Equal(new[] { Row(203, 4, 3, "Merchant Buyer", "B0000MFN01", "MFN") }, Rows(app));
            }
        }

        [Fact]
        public void StartingOverAfterStopListsOnlyTheNewChannel()
        {
            // These are 105 AFN orders; the single MFN order added next is the one the restart
            // must list.
            var orders = Enumerable.Range(1, 105).Select(n => App.Order(Id(n), 3, 2)).ToList();
            orders.Add(App.Order(Id(200), 4, 3, channel: "MFN", buyer: "Merchant Buyer", items: "B0000MFN01:Lamp"));
            App.Reset(orders.ToArray());
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                app.Get<RadioButton>("bothRadioButton").Checked = true;
                // Runs at the first message pump, right after the first page has come.
                app.Form.BeginInvoke(new Action(() => app.Click("stopButton_Click")));
                // The stop posted above lands after the first page, leaving a partial fetch that
                // the next click offers to resume.
                Fetch(app);

                app.Get<RadioButton>("mfnRadioButton").Checked = true;
                // Answering "No" to the resume prompt starts a fresh fetch for the newly chosen
                // MFN channel, so none of the AFN rows from the stopped run survive.
                List<string> said = App.Answer(() => app.Click("getOrdersButton_Click"), answer: "No");
                Assert.StartsWith("Click 'YES' to resume", said[0]);
                Assert.Equal("You get 1 orders successfully!", said[1]);
                Assert.Equal(new[] { Row(200, 4, 3, "Merchant Buyer", "B0000MFN01", "MFN") }, Rows(app));
            }
        }

        [Fact]
        public void ResumingWhenTheItemLookupIsRefusedStopsAtTheFirstRefusal()
        {
            App.Reset(Enumerable.Range(1, 105).Select(n => App.Order(Id(n), 3, 2)).ToArray());
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                app.Form.BeginInvoke(new Action(() => app.Click("stopButton_Click")));
                Fetch(app);

                // The wrong key makes every request of the resumed fetch fail.
                app.Get<TextBox>("awsKeyTextBox").Text = "WRONG";
                // Stops a lookup that keeps retrying, so the test ends either way.
                var stop = new Timer { Interval = 3000 };
                // The timer stops itself first, so it presses Stop only once.
                stop.Tick += (s, e) => { stop.Stop(); app.Click("stopButton_Click"); };
                stop.Start();
                List<string> said = App.Answer(() => app.Click("getOrdersButton_Click"), answer: "Yes");
                stop.Dispose();
                // The refusal text must appear in exactly two dialogs; more would mean the resume
                // went on past the first refusal.
                Assert.Equal(2, said.Count(t => t.StartsWith("The AWS Access Key Id")));
            }
        }

        [Fact]
        public void DedupSliderDropsOrdersUpdatedLongAfterPurchaseUnlessIgnored()
        {
            // The purchase-to-update gaps are 1, 3 and 4 days. With the slider at 3, order 3 (gap
            // 4) is dropped, while order 2, at exactly 3, stays.
            App.Reset(App.Order(Id(1), 3, 2), App.Order(Id(2), 5, 2), App.Order(Id(3), 6, 2));
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                app.Get<TrackBar>("dedupTrackBar").Value = 3;
                Fetch(app);
                Assert.Equal(new[] { Id(1), Id(2) }, Rows(app).Select(r => r.Split('|')[0]).OrderBy(r => r));

                // With dedup ignored, the gap no longer matters and all three orders are listed.
                app.Get<CheckBox>("ignoreDedupCheckBox").Checked = true;
                Fetch(app);
                Assert.Equal(new[] { Id(1), Id(2), Id(3) }, Rows(app).Select(r => r.Split('|')[0]).OrderBy(r => r));
            }
        }

        [Fact]
        public void OrderItemsAreCachedBetweenFetches()
        {
            App.Reset(App.Order(Id(1), 4, 3, items: "B00000OLD1:Old"));
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                Fetch(app);
                // The order keeps its id but gets new items on the server; the second fetch still
                // shows the old ASIN, so items come from the cache kept by order id.
                App.Reset(App.Order(Id(1), 4, 3, items: "B00000NEW1:New"));
                Fetch(app);
                Assert.Equal(new[] { Row(1, 4, 3, "Buyer", "B00000OLD1") }, Rows(app));
            }
        }

        [Fact]
        public void WrongKeyIsRefusedWithTheServiceMessageAndNothingListed()
        {
            App.Reset(App.Order(Id(1), 4, 3));
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                app.Get<TextBox>("awsKeyTextBox").Text = "WRONG";
                Assert.Contains("The AWS Access Key Id you provided does not exist in our records.", Fetch(app));
                // A refused key must leave the list empty rather than partly filled.
                Assert.Empty(Rows(app));
            }
        }

        [Fact]
        public void FeedFilesAreReadAndTheirOrdersListedWithCarrierTrackingAndComment()
        {
            var orders = Enumerable.Range(1, 61).Select(n => App.Order(Id(n), 3, 2, buyer: "Buyer " + n, items: "B0000" + n.ToString("D5") + ":Item")).ToArray();
            App.Reset(orders);
            string folder = NewFolder();
            // This feed uses the header "amazon-order-id", and the carrier "FedEx SmartPost" is
            // expected to list as "FedEx".
            File.WriteAllLines(Path.Combine(folder, "shipments.txt"), new[] { "amazon-order-id\tpurchase-date\tcarrier\ttracking-number" }
                .Concat(Enumerable.Range(1, 55).Select(n => Id(n) + "\t2020-01-01\tFedEx SmartPost\tF" + n)));
            // This second header spells the id column "order-id" and adds comments; the carrier
            // "surepost" is expected to list as "UPS".
            File.WriteAllLines(Path.Combine(folder, "confirm.txt"), new[] { "order-id\tcarrier\ttracking-number\tcomments" }
                .Concat(Enumerable.Range(56, 5).Select(n => Id(n) + "\tsurepost\tU" + n + "\tlate box " + n)));
            // The .csv file is skipped even though its columns are valid, so order 61 never
            // appears and the count stays at 60.
            File.WriteAllLines(Path.Combine(folder, "ignored.csv"), new[] { "order-id\tcarrier\ttracking-number", Id(61) + "\tUPS\tX61" });
            var expected = Enumerable.Range(1, 60).Select(n => n <= 55
                ? Row(n, 3, 2, "Buyer " + n, "B0000" + n.ToString("D5"), carrier: "FedEx", tracking: "F" + n)
                : Row(n, 3, 2, "Buyer " + n, "B0000" + n.ToString("D5"), carrier: "UPS", tracking: "U" + n, comment: "late box " + n));
            using (var app = new App().SignIn())
            {
                FromFeedFolder(app, folder);
                Assert.Equal(new[] { "You get 60 orders successfully!" }, Fetch(app));
                Assert.Equal(expected.OrderBy(r => r), Rows(app).OrderBy(r => r));

                string missing = Path.Combine(folder, "missing");
                FromFeedFolder(app, missing);
                // A missing folder is reported with its full path, and the fetch lists nothing
                // new.
                Assert.Contains(Fetch(app), t => t.StartsWith("Feed files folder doesn't exist") && t.Contains(missing));
            }
        }

        [Fact]
        public void RequestedReportIsListedDownloadedAndReadAsFeedFile()
        {
            App.Reset(App.Order(Id(1), 3, 2, carrier: "UPS", tracking: "1Z0000000000000001"),
                App.Order(Id(2), 5, 4, carrier: "USPS", tracking: "9400000000000000000002", buyer: "Other"),
                App.Order(Id(3), 20, 19, carrier: "UPS", tracking: "1Z0000000000000003"));
            string folder = NewFolder();
            string file = Path.Combine(folder, "report.txt");
            using (var app = new App().SignIn())
            {
                app.Get<TabControl>("getOrderTabControl").SelectedTab = app.Get<TabPage>("mwsReportTabPage");
                app.Get<DateTimePicker>("reportStartDateTimePicker").Value = DateTime.Now.AddDays(-10);
                app.Get<DateTimePicker>("reportEndDateTimePicker").Value = DateTime.Now;
                Assert.Contains(App.Answer(() => app.Click("requestReportMetroButton_Click")), t => t.StartsWith("Request report successfully."));
                // The timer runs while a requested report is pending and is switched off once the
                // report list shows it.
                Assert.True(app.Get<Timer>("timer").Enabled);

                Assert.Equal(new[] { "Your recently requested report is avaiable to be used now!" }, App.Answer(() => app.Click("getReportListMetroButton_Click")));
                Assert.StartsWith("JUST REQUESTED:", app.Get<ComboBox>("reportsMetroComboBox").Text);
                Assert.False(app.Get<Timer>("timer").Enabled);

                // The save dialog that opens has this path typed into its file-name box.
                Assert.Contains("Download completed.", App.Answer(() => app.Click("downloadReportMetroButton_Click"), file: file));
                Assert.True(File.Exists(file));

                FromFeedFolder(app, folder);
                // The downloaded report sits in the folder on its own, so reading the folder as a
                // feed lists exactly the two orders in the window.
                Fetch(app);
                Assert.Equal(new[] { Row(1, 3, 2, "Buyer", "B000000001", carrier: "UPS", tracking: "1Z0000000000000001"),
                    Row(2, 5, 4, "Other", "B000000001", carrier: "USPS", tracking: "9400000000000000000002") }, Rows(app).OrderBy(r => r));
            }
        }

        [Fact]
        public void ListIsFilteredSortedByDateTrimmedAndCleared()
        {
            // Two days whose short dates sort the other way round as text (1/9 and 1/10, or 12/31 and 01/01).
            int newer = Enumerable.Range(2, 400).First(d => string.Compare(Day(d + 1), Day(d)) > 0), older = newer + 1;
            // Orders 1 and 4 carry the older date and orders 2 and 3 the newer one; orders 1, 3
            // and 4 share the SHAR2 item.
            App.Reset(App.Order(Id(1), older, older - 1, buyer: "Alice Smith", items: "B0000AAAA1:A|B0000SHAR2:S"),
                App.Order(Id(2), newer, newer - 1, buyer: "Bob Jones", items: "B0000BBBB1:B"),
                App.Order(Id(3), newer, newer - 1, buyer: "Carol Smith", items: "B0000SHAR2:S"),
                App.Order(Id(4), older, older - 1, buyer: "Dan Brown", items: "B0000SHAR2:S"));
            string folder = NewFolder();
            File.WriteAllLines(Path.Combine(folder, "feed.txt"), new[] { "order-id\tcarrier\ttracking-number",
                Id(1) + "\tUPS\t1Z999AA10000000001", Id(2) + "\tUPS\t1Z999AA10000000002",
                Id(3) + "\tUSPS\t9400100000000000000003", Id(4) + "\tFedEx\t770000000004" });
            using (var app = new App().SignIn())
            {
                FromFeedFolder(app, folder);
                Fetch(app);
                ListView list = app.Get<ListView>("orderListView");
                List<string> said = null;
                // Fills the four filter boxes, presses Select Match, keeps its messages in said,
                // and returns the selected ids in sorted order.
                Func<string, string, string, string, string[]> select = (asin, id, buyer, tracking) =>
                {
                    app.Get<TextBox>("asinFilterMetroTextBox").Text = asin;
                    app.Get<TextBox>("orderIdFilterMetroTextBox").Text = id;
                    app.Get<TextBox>("buyerNameMetroTextBox").Text = buyer;
                    app.Get<TextBox>("trackingFilterMetroTextBox").Text = tracking;
                    said = App.Answer(() => app.Click("selectMatchMetroButton_Click"));
                    return Selected(list);
                };
                // The lowercase ASIN still matches, so matching ignores case.
                Assert.Equal(Ids(1, 3, 4), select("b0000shar2", "", "", ""));
                Assert.Equal(Ids(2), select("", "-0000002", "", ""));
                Assert.Equal(Ids(1, 3), select("", "", "SMITH", ""));
                Assert.Equal(Ids(1, 2), select("", "", "", "1z999"));
                // Two filters combine so that both must match: only order 1 has SHAR2 and a 1Z999
                // tracking number.
                Assert.Equal(Ids(1), select("SHAR2", "", "", "1z999"));
                // With every box empty, the warning shows and the selection from the previous
                // call, order 1, is left as it was.
                Assert.Equal(Ids(1), select("", "", "", ""));
                Assert.Equal(new[] { "You need to input at least filter." }, said);

                select("", "", "", "1Z999");
                // Inverting the selection of orders 1 and 2 leaves 3 and 4 selected.
                app.Click("reverseSelectMetroButton_Click");
                Assert.Equal(Ids(3, 4), Selected(list));

                // Column 1 is the purchase date. The first click puts the older orders 1 and 4
                // before 2 and 3, which a plain text sort of these dates would reverse.
                app.Call("orderListView_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(Ids(1, 4, 2, 3), Rows(app).Select(r => r.Split('|')[0]));
                // A second click on the same column reverses the whole order.
                app.Call("orderListView_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(Ids(3, 2, 4, 1), Rows(app).Select(r => r.Split('|')[0]));

                select("", "", "smith", "");
                // The Delete key removes the selected Smith orders, 1 and 3.
                app.Call("orderListView_KeyDown", list, new KeyEventArgs(Keys.Delete));
                Assert.Equal(Ids(2, 4), Rows(app).Select(r => r.Split('|')[0]).OrderBy(r => r));

                app.Click("clearOrdersMetroButton_Click");
                Assert.Empty(list.Items);
            }
        }

        string[] Ids(params int[] n) { return n.Select(Id).ToArray(); }

        static string[] Selected(ListView list)
        {
            // Sorting makes the result independent of the list's current display order.
            return list.Items.Cast<ListViewItem>().Where(i => i.Selected).Select(i => i.Text).OrderBy(t => t).ToArray();
        }

        [Fact]
        public void OrdersAreSavedEncryptedAndLoadedBack()
        {
            App.Reset(App.Order(Id(1), 4, 3, items: "B0000AAAA1:A|B0000BBBB2:B"), App.Order(Id(2), 5, 4, buyer: "Zoe"));
            string file = Path.Combine(NewFolder(), "orders.txt");
            using (var app = new App().SignIn())
            {
                Range(app, 6, 1);
                Fetch(app);
                List<string> rows = Rows(app);
                Assert.Equal(2, rows.Count);
                App.Answer(() => app.Click("saveOrdersButton_Click"), file: file);
                // The plain order id must not appear in the saved file, showing its content is
                // encrypted.
                Assert.DoesNotContain(Id(1), File.ReadAllText(file));

                app.Click("clearOrdersMetroButton_Click");
                App.Answer(() => app.Click("loadOrdersButton_Click"), file: file);
                // Loading after a clear restores the same rows in the same order.
                Assert.Equal(rows, Rows(app));
            }
        }

        /// <summary>Saves the seller's keys and the choices made on a window, as a later command-line run reads them.</summary>
        static void Remember(Action<App> choose)
        {
            using (var app = new App().SignIn())
            {
                // Choices are made before the save clicks, so they are stored along with the keys.
                choose(app);
                app.Click("saveAWSButton_Click");
                app.Click("saveSecretButton_Click");
                app.Click("saveMerchantIdButton_Click");
            }
            // Mono's registry reaches the disk some seconds after a write; the program run next must see it now.
            foreach (string key in new[] { @"SOFTWARE\TalneRio", @"SOFTWARE\TalneRio\ATVPDKIKX0DER" })
            {
                // The second key is the marketplace id that App.Order writes into every order
                // line.
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                {
                    k.Flush();
                }
            }
        }

        static string[] Saved(string file)
        {
            // Reverses what a SaveOrders run writes: decrypts the text, deserializes it, and
            // reduces each order to "id:ASIN,ASIN" in sorted order.
            Orders saved = Utils.Deserialize<Orders>(Utils.Decrypt(File.ReadAllText(file)));
            return saved.orders.Select(o => o.order.AmazonOrderId + ":" + string.Join(",", o.items.Select(i => i.ASIN))).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void SaveOrdersCommandWritesTheOrdersOfTheLastChosenRange()
        {
            // Order 3 was updated 8 days ago, outside the remembered 6-to-1 range, so it must not
            // be saved.
            App.Reset(App.Order(Id(1), 4, 3, items: "B0000AAAA1:A"), App.Order(Id(2), 3, 2, items: "B0000BBBB2:B"), App.Order(Id(3), 9, 8));
            string file = Path.Combine(NewFolder(), "saved.txt");
            Remember(app => Range(app, 6, 1));

            // The command reads the range stored by Remember, not any open window.
            Assert.Equal(0, App.Run("SaveOrders", file));
            Assert.Equal(new[] { Id(1) + ":B0000AAAA1", Id(2) + ":B0000BBBB2" }, Saved(file));
        }

        [Fact]
        public void SaveOrdersCommandWithoutAFileNameWritesTodaysFileInTheWorkingFolder()
        {
            App.Reset(App.Order(Id(1), 4, 3, items: "B0000AAAA1:A"));
            string folder = NewFolder(), start = Environment.CurrentDirectory;
            Remember(app => Range(app, 6, 1));

            Environment.CurrentDirectory = folder;
            try
            {
                // The working folder is process-wide, so it is put back in finally even when the
                // assertion fails.
                Assert.Equal(0, App.Run("SaveOrders"));
            }
            finally
            {
                Environment.CurrentDirectory = start;
            }
            // Without a file name, the run writes to today's date as yyyy-MM-dd.txt in the working
            // folder.
            Assert.Equal(new[] { Id(1) + ":B0000AAAA1" }, Saved(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));
        }

        [Fact]
        public void SaveOrdersCommandEndsSilentlyWhenTheReportSubTabWasChosenLast()
        {
            App.Reset(App.Order(Id(1), 4, 3));
            string file = Path.Combine(NewFolder(), "saved.txt");
            Remember(app => app.Get<TabControl>("getOrderTabControl").SelectedTab = app.Get<TabPage>("mwsReportTabPage"));

            // The run still exits with 0 and writes a readable file, only with no orders in it.
            Assert.Equal(0, App.Run("SaveOrders", file));
            Assert.Empty(Saved(file));
        }
    }
}
