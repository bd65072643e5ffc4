// Stands in for Amazon MWS (the reports client library and the reports service behind it): answers
// in-process from the seller data folder (see SellerAccount) and keeps requested reports in its
// reports/ subfolder (see ReportStore).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MarketplaceWebService.Model;
using MarketplaceWebService.StandIn;

namespace MarketplaceWebService
{
    public class MarketplaceWebServiceClient : MarketplaceWebService
    {
        private readonly string accessKey;
        private readonly string secretKey;

        // The service is in-process: the application name, version and config's URL are not used.
        public MarketplaceWebServiceClient(string awsAccessKeyId, string awsSecretAccessKey,
            string applicationName, string applicationVersion, MarketplaceWebServiceConfig config)
        {
            accessKey = awsAccessKeyId;
            secretKey = awsSecretAccessKey;
        }

        // The stored reports of the asked types (every type when none is asked), newest first.
        public GetReportListResponse GetReportList(GetReportListRequest request)
        {
            SellerAccount account = Open(request.Merchant);
            List<string> types = request.ReportTypeList == null ? null : request.ReportTypeList.Type;
            // Every stored report of the asked types comes back in one answer, with no count limit
            // and no next token, unlike the real GetReportList, which pages its results.
            List<ReportInfo> infos = ReportStore.List(account)
                .Where(r => types == null || types.Count == 0 || types.Contains(r.ReportType))
                .OrderByDescending(r => r.AvailableDate)
                .ThenByDescending(r => r.ReportId.Length)
                .ThenByDescending(r => r.ReportId, StringComparer.Ordinal)
                .Select(r => new ReportInfo
                {
                    ReportId = r.ReportId,
                    ReportType = r.ReportType,
                    ReportRequestId = r.ReportRequestId,
                    AvailableDate = r.AvailableDate
                })
                .ToList();
            GetReportListResponse response = new GetReportListResponse();
            response.GetReportListResult = new GetReportListResult();
            response.GetReportListResult.ReportInfo = infos;
            return response;
        }

        // Writes the stored report into request.Report and leaves the stream open for the caller.
        public GetReportResponse GetReport(GetReportRequest request)
        {
            SellerAccount account = Open(request.Merchant);
            string file = ReportStore.ReportFile(account, request.ReportId);
            if (file == null || !File.Exists(file))
            {
                throw new MarketplaceWebServiceException("InvalidParameterValue", "Invalid ReportId: '" + request.ReportId + "'.");
            }
            if (request.Report == null)
            {
                throw new MarketplaceWebServiceException("InvalidParameterValue", "The request has no Report stream to write the report into.");
            }
            byte[] content = File.ReadAllBytes(file);
            request.Report.Write(content, 0, content.Length);
            request.Report.Flush();
            // The response carries no result and so no checksum of the content, unlike the real
            // GetReport, whose result gives the report's MD5.
            return new GetReportResponse();
        }

        // Makes the shipments report from the seller data now and stores it; other types are refused.
        public RequestReportResponse RequestReport(RequestReportRequest request)
        {
            SellerAccount account = Open(request.Merchant);
            if (string.IsNullOrEmpty(request.ReportType))
            {
                throw new MarketplaceWebServiceException("MissingParameter", "The request must name a ReportType.");
            }
            if (request.ReportType != ReportStore.ShipmentsReportType)
            {
                throw new MarketplaceWebServiceException("InvalidParameterValue", "ReportType " + request.ReportType
                    + " cannot be requested here; only " + ReportStore.ShipmentsReportType + " can.");
            }
            DateTime end = request.EndDate == default(DateTime) ? DateTime.MaxValue : request.EndDate;
            if (end < request.StartDate)
            {
                throw new MarketplaceWebServiceException("InvalidParameterValue", "EndDate is earlier than StartDate.");
            }
            List<string> marketplaces = new List<string>();
            if (request.MarketplaceIdList != null && request.MarketplaceIdList.Id != null)
            {
                marketplaces = request.MarketplaceIdList.Id.Where(id => !string.IsNullOrWhiteSpace(id)).Select(id => id.Trim()).ToList();
            }

            // The report is built and stored at once, so GetReportList lists it right after this
            // call, unlike the real service, which only queues the request and makes the report
            // available later once it has been processed.
            string content = ReportStore.ShipmentsReport(account, request.StartDate, end, marketplaces);
            StoredReport report = ReportStore.Add(account, request.ReportType, content);
            RequestReportResponse response = new RequestReportResponse();
            response.RequestReportResult = new RequestReportResult();
            response.RequestReportResult.ReportRequestInfo = new ReportRequestInfo { ReportRequestId = report.ReportRequestId };
            return response;
        }

        private SellerAccount Open(string merchant)
        {
            return CallerCheck.Open(accessKey, secretKey, "Merchant", merchant,
                (code, message) => new MarketplaceWebServiceException(code, message));
        }
    }
}
