// Stands in for Amazon MWS (the reports service's side): makes the FBA shipments report from the
// seller data and keeps requested reports in the data folder, so a later run lists them too.
//
// reports/index.txt        tab-separated, a header line then one line per report:
//                          report-id, report-type, report-request-id, available-date
//                          (local time with its UTC offset, yyyy-MM-ddTHH:mm:sszzz).
// reports/<report-id>.txt  the report itself, as GetReport hands it out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MarketplaceWebService.StandIn
{
    internal class StoredReport
    {
        public string ReportId;
        public string ReportType;
        public string ReportRequestId;
        public DateTime AvailableDate;
    }

    internal static class ReportStore
    {
        internal const string ShipmentsReportType = "_GET_AMAZON_FULFILLED_SHIPMENTS_DATA_";

        private const string IndexHeader = "report-id\treport-type\treport-request-id\tavailable-date";
        private const string DateFormat = "yyyy-MM-ddTHH:mm:sszzz";
        private const long FirstReportId = 10000000001;
        private const long RequestIdOffset = 40000000000;

        internal static List<StoredReport> List(SellerAccount account)
        {
            List<StoredReport> reports = new List<StoredReport>();
            string index = IndexFile(account);
            if (!File.Exists(index))
            {
                return reports;
            }
            string[] lines = File.ReadAllLines(index);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0 || lines[i].StartsWith("report-id"))
                {
                    continue;
                }
                string[] fields = lines[i].Split('\t');
                DateTimeOffset available;
                if (fields.Length < 4 || !DateTimeOffset.TryParseExact(fields[3].Trim(), DateFormat,
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out available))
                {
                    throw new FormatException(index + " line " + (i + 1)
                        + ": expected report-id, report-type, report-request-id and available-date (" + DateFormat + ") separated by tabs.");
                }
                StoredReport report = new StoredReport();
                report.ReportId = fields[0].Trim();
                report.ReportType = fields[1].Trim();
                report.ReportRequestId = fields[2].Trim();
                report.AvailableDate = available.LocalDateTime;
                reports.Add(report);
            }
            return reports;
        }

        // The stored report's file, or null when no such report is listed.
        internal static string ReportFile(SellerAccount account, string reportId)
        {
            if (!List(account).Any(r => r.ReportId == reportId))
            {
                return null;
            }
            return Path.Combine(account.Folder, "reports", reportId + ".txt");
        }

        // Writes the report file first and lists it after, so that no listed report lacks its file.
        internal static StoredReport Add(SellerAccount account, string reportType, string content)
        {
            long last = FirstReportId - 1;
            foreach (StoredReport r in List(account))
            {
                long id;
                if (long.TryParse(r.ReportId, NumberStyles.None, CultureInfo.InvariantCulture, out id) && id > last)
                {
                    last = id;
                }
            }
            DateTime now = DateTime.Now;
            StoredReport report = new StoredReport();
            report.ReportId = (last + 1).ToString(CultureInfo.InvariantCulture);
            report.ReportType = reportType;
            report.ReportRequestId = (last + 1 + RequestIdOffset).ToString(CultureInfo.InvariantCulture);
            report.AvailableDate = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Local);

            Directory.CreateDirectory(Path.Combine(account.Folder, "reports"));
            File.WriteAllText(Path.Combine(account.Folder, "reports", report.ReportId + ".txt"), content, new UTF8Encoding(false));
            string index = IndexFile(account);
            string line = report.ReportId + "\t" + report.ReportType + "\t" + report.ReportRequestId + "\t"
                + report.AvailableDate.ToString(DateFormat, CultureInfo.InvariantCulture) + "\r\n";
            if (!File.Exists(index))
            {
                line = IndexHeader + "\r\n" + line;
            }
            File.AppendAllText(index, line, new UTF8Encoding(false));
            return report;
        }

        // One row per AFN order of the given marketplaces (all when none are given) that has a
        // tracking number and was purchased between start and end, both inclusive.
        internal static string ShipmentsReport(SellerAccount account, DateTime start, DateTime end, List<string> marketplaces)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("amazon-order-id\tpurchase-date\tbuyer-email\tcarrier\ttracking-number\r\n");
            IEnumerable<SellerOrder> rows = account.Orders
                .Where(o => string.Equals(o.FulfillmentChannel, "AFN", StringComparison.OrdinalIgnoreCase))
                .Where(o => marketplaces.Count == 0 || marketplaces.Contains(o.MarketplaceId))
                .Where(o => !string.IsNullOrEmpty(o.TrackingNumber))
                .Where(o => o.PurchaseDate >= start && o.PurchaseDate <= end)
                .OrderBy(o => o.PurchaseDate)
                .ThenBy(o => o.OrderId, StringComparer.Ordinal);
            foreach (SellerOrder o in rows)
            {
                sb.Append(o.OrderId).Append('\t')
                    .Append(o.PurchaseDate.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture)).Append('\t')
                    .Append(o.BuyerEmail).Append('\t')
                    .Append(o.Carrier).Append('\t')
                    .Append(o.TrackingNumber).Append("\r\n");
            }
            return sb.ToString();
        }

        private static string IndexFile(SellerAccount account)
        {
            return Path.Combine(account.Folder, "reports", "index.txt");
        }
    }
}
