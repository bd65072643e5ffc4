// Stands in for Amazon MWS (the reports client library): the calls the program makes of the
// reports service.
using MarketplaceWebService.Model;

namespace MarketplaceWebService
{
    public interface MarketplaceWebService
    {
        GetReportListResponse GetReportList(GetReportListRequest request);

        GetReportResponse GetReport(GetReportRequest request);

        RequestReportResponse RequestReport(RequestReportRequest request);
    }
}
