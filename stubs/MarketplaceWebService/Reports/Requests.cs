// Stands in for Amazon MWS (the reports client library): the requests, responses and results of
// GetReportList, GetReport and RequestReport.
using System;
using System.Collections.Generic;
using System.IO;

namespace MarketplaceWebService.Model
{
    public class GetReportListRequest
    {
        public string Merchant { get; set; }

        // Left null or empty, every type.
        public TypeList ReportTypeList { get; set; }
    }

    public class TypeList
    {
        public List<string> Type { get; set; }
    }

    public class GetReportListResponse
    {
        public GetReportListResult GetReportListResult { get; set; }
    }

    public class GetReportListResult
    {
        // Newest first.
        public List<ReportInfo> ReportInfo { get; set; }
    }

    public class ReportInfo
    {
        public string ReportId { get; set; }
        public string ReportType { get; set; }
        public string ReportRequestId { get; set; }
        public DateTime AvailableDate { get; set; }
    }

    public class GetReportRequest
    {
        public string Merchant { get; set; }
        public string ReportId { get; set; }

        // Opened and closed by the caller; the service writes the report into it.
        public Stream Report { get; set; }
    }

    public class GetReportResponse
    {
    }

    public class RequestReportRequest
    {
        public string Merchant { get; set; }

        // Left null or empty, every marketplace.
        public IdList MarketplaceIdList { get; set; }
        public string ReportType { get; set; }
        public DateTime StartDate { get; set; }

        // Left unset (default), no upper bound.
        public DateTime EndDate { get; set; }
    }

    public class IdList
    {
        public List<string> Id { get; set; }
    }

    public class RequestReportResponse
    {
        public RequestReportResult RequestReportResult { get; set; }

        public bool IsSetRequestReportResult()
        {
            return RequestReportResult != null;
        }
    }

    public class RequestReportResult
    {
        public ReportRequestInfo ReportRequestInfo { get; set; }
    }

    public class ReportRequestInfo
    {
        public string ReportRequestId { get; set; }
    }
}
