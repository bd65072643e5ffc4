// Stands in for Amazon MWS (the service's side): the seller account as the service holds it, read
// from the plain-text data folder named by the environment variable TALNERIO_DATA. The orders and
// reports stand-ins answer from it, and so do the carriers' tracking stand-ins.
//
// account.txt  key=value lines: SellerId, AccessKey, SecretKey (blank lines and # lines ignored).
// orders.txt   tab-separated, first line a header naming the columns (order-id, purchase-date,
//              last-update-date, status, fulfillment-channel, marketplace-id, buyer-name,
//              buyer-email, items, carrier, tracking-number, delivered); may be missing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MarketplaceWebService.StandIn
{
    public class SellerAccount
    {
        public const string DataFolderVariable = "TALNERIO_DATA";

        public string Folder;
        public string SellerId;
        public string AccessKey;
        public string SecretKey;
        public List<SellerOrder> Orders;

        private static readonly string[] DateFormats = { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" };

        // The order shipped with this carrier (any case) under this tracking number, or null: what the
        // carriers' stand-ins answer from.
        public static SellerOrder FindShipment(string carrier, string trackingNumber)
        {
            if (string.IsNullOrEmpty(trackingNumber))
            {
                return null;
            }
            foreach (SellerOrder order in Load().Orders)
            {
                if (string.Equals(order.Carrier, carrier, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(order.TrackingNumber, trackingNumber, StringComparison.Ordinal))
                {
                    return order;
                }
            }
            return null;
        }

        // Reads the folder anew at each call, so a person's edits show at the next service call.
        public static SellerAccount Load()
        {
            string folder = Environment.GetEnvironmentVariable(DataFolderVariable);
            if (string.IsNullOrWhiteSpace(folder))
            {
                throw new InvalidOperationException("The environment variable " + DataFolderVariable
                    + " is not set. It must name the seller data folder (the one with account.txt).");
            }
            folder = Path.GetFullPath(folder);
            if (!Directory.Exists(folder))
            {
                throw new DirectoryNotFoundException("The seller data folder " + folder + " (named by "
                    + DataFolderVariable + ") does not exist.");
            }
            string accountFile = Path.Combine(folder, "account.txt");
            if (!File.Exists(accountFile))
            {
                throw new FileNotFoundException("The seller data folder " + folder
                    + " has no account.txt (lines SellerId=..., AccessKey=..., SecretKey=...).", accountFile);
            }

            SellerAccount account = new SellerAccount();
            account.Folder = folder;
            account.ReadAccount(accountFile);
            account.Orders = ReadOrders(Path.Combine(folder, "orders.txt"));
            return account;
        }

        private void ReadAccount(string file)
        {
            string[] lines = File.ReadAllLines(file);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq < 0)
                {
                    throw new FormatException(file + " line " + (i + 1) + ": expected key=value, found '" + line + "'.");
                }
                string key = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                if (key.Equals("SellerId", StringComparison.OrdinalIgnoreCase))
                {
                    SellerId = value;
                }
                else if (key.Equals("AccessKey", StringComparison.OrdinalIgnoreCase))
                {
                    AccessKey = value;
                }
                else if (key.Equals("SecretKey", StringComparison.OrdinalIgnoreCase))
                {
                    SecretKey = value;
                }
            }
            if (string.IsNullOrEmpty(SellerId) || string.IsNullOrEmpty(AccessKey) || string.IsNullOrEmpty(SecretKey))
            {
                throw new FormatException(file + " must give SellerId, AccessKey and SecretKey (key=value lines).");
            }
        }

        private static List<SellerOrder> ReadOrders(string file)
        {
            List<SellerOrder> orders = new List<SellerOrder>();
            if (!File.Exists(file))
            {
                return orders;
            }

            // Relative dates count whole days back from one "now" per load, cut to whole seconds so
            // that they survive the JSON round trip (which keeps milliseconds only).
            DateTime now = DateTime.Now;
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Local);

            string[] lines = File.ReadAllLines(file);
            Dictionary<string, int> columns = null;
            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                string[] fields = line.Split('\t');
                if (columns == null)
                {
                    columns = new Dictionary<string, int>();
                    for (int c = 0; c < fields.Length; c++)
                    {
                        columns[fields[c].Trim().ToLowerInvariant()] = c;
                    }
                    if (!columns.ContainsKey("order-id") || !columns.ContainsKey("purchase-date"))
                    {
                        throw new FormatException(file + ": the first line must be a tab-separated header naming at least order-id and purchase-date.");
                    }
                    continue;
                }

                string where = file + " line " + (i + 1);
                SellerOrder order = new SellerOrder();
                order.OrderId = Field(fields, columns, "order-id");
                if (order.OrderId.Length == 0)
                {
                    throw new FormatException(where + ": order-id is empty.");
                }
                if (!seen.Add(order.OrderId))
                {
                    throw new FormatException(where + ": order-id " + order.OrderId + " appears twice.");
                }
                order.PurchaseDate = ParseDate(Field(fields, columns, "purchase-date"), now, where, "purchase-date");
                string updated = Field(fields, columns, "last-update-date");
                order.LastUpdateDate = updated.Length == 0 ? order.PurchaseDate : ParseDate(updated, now, where, "last-update-date");
                order.Status = Field(fields, columns, "status");
                order.FulfillmentChannel = Field(fields, columns, "fulfillment-channel");
                order.MarketplaceId = Field(fields, columns, "marketplace-id");
                order.BuyerName = Field(fields, columns, "buyer-name");
                order.BuyerEmail = Field(fields, columns, "buyer-email");
                order.Items = ParseItems(Field(fields, columns, "items"));
                order.Carrier = Field(fields, columns, "carrier");
                order.TrackingNumber = Field(fields, columns, "tracking-number");
                string delivered = Field(fields, columns, "delivered").ToLowerInvariant();
                if (delivered != "" && delivered != "yes" && delivered != "no")
                {
                    throw new FormatException(where + ": delivered must be yes or no, found '" + delivered + "'.");
                }
                order.Delivered = delivered == "yes";
                orders.Add(order);
            }
            return orders;
        }

        // A missing column or a short row gives "".
        private static string Field(string[] fields, Dictionary<string, int> columns, string name)
        {
            int index;
            if (!columns.TryGetValue(name, out index) || index >= fields.Length)
            {
                return "";
            }
            return fields[index].Trim();
        }

        private static DateTime ParseDate(string text, DateTime now, string where, string column)
        {
            int days;
            if (int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out days))
            {
                return now.AddDays(days);
            }
            DateTime date;
            if (DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out date))
            {
                return DateTime.SpecifyKind(date, DateTimeKind.Local);
            }
            throw new FormatException(where + ": " + column + " '" + text
                + "' is not yyyy-MM-dd, yyyy-MM-ddTHH:mm:ss or a day count such as -3.");
        }

        // ASIN:Title pairs separated by |, each split at its first ':'.
        private static List<SellerItem> ParseItems(string text)
        {
            List<SellerItem> items = new List<SellerItem>();
            foreach (string part in text.Split('|'))
            {
                string pair = part.Trim();
                if (pair.Length == 0)
                {
                    continue;
                }
                SellerItem item = new SellerItem();
                int colon = pair.IndexOf(':');
                item.ASIN = colon < 0 ? pair : pair.Substring(0, colon).Trim();
                item.Title = colon < 0 ? "" : pair.Substring(colon + 1).Trim();
                items.Add(item);
            }
            return items;
        }
    }

    // Text fields are never null: an empty cell gives "".
    public class SellerOrder
    {
        public string OrderId;
        public DateTime PurchaseDate;
        public DateTime LastUpdateDate;
        public string Status;
        public string FulfillmentChannel;
        public string MarketplaceId;
        public string BuyerName;
        public string BuyerEmail;
        public List<SellerItem> Items;
        public string Carrier;
        public string TrackingNumber;
        public bool Delivered;
    }

    public class SellerItem
    {
        public string ASIN;
        public string Title;
    }
}
