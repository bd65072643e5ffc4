// Stand-in for the FedEx Track web-service client (TrackWebServiceClient.TrackServiceWebReference) used by
// TalneRio.Tracking.TrackFedex: answers in-process from the shipments in the seller's data folder instead of calling FedEx.
using MarketplaceWebService.StandIn;

namespace TrackWebServiceClient.TrackServiceWebReference
{
    public class TrackService
    {
        /// <summary>
        /// The stub never reads Url, while the FedEx proxy sends each call to this address.
        /// </summary>
        public string Url { get; set; }

        // Like the FedEx service: an ERROR reply for missing credentials or an unknown number,
        // else a SUCCESS reply whose status code is "DL" (delivered) or "IT" (in transit).
        public TrackReply track(TrackRequest request)
        {
            TrackReply reply = new TrackReply();
            reply.HighestSeverity = NotificationSeverityType.ERROR;
            reply.CompletedTrackDetails = new CompletedTrackDetail[0];

            // Any non-empty Key and Password pass here, whereas FedEx authenticates them;
            // ClientDetail, TransactionDetail and Version are never read, although the FedEx
            // service also requires the account and meter numbers.
            if (request == null || request.WebAuthenticationDetail == null
                || request.WebAuthenticationDetail.UserCredential == null
                || string.IsNullOrEmpty(request.WebAuthenticationDetail.UserCredential.Key)
                || string.IsNullOrEmpty(request.WebAuthenticationDetail.UserCredential.Password))
            {
                return reply;
            }

            string number = null;
            if (request.SelectionDetails != null && request.SelectionDetails.Length > 0
                && request.SelectionDetails[0] != null && request.SelectionDetails[0].PackageIdentifier != null)
            {
                number = request.SelectionDetails[0].PackageIdentifier.Value;
            }
            SellerOrder order = SellerAccount.FindShipment("FedEx", number);
            if (order == null)
            {
                return reply;
            }

            TrackStatusDetail status = new TrackStatusDetail();
            // Only these two codes come out, with no events, dates or locations, unlike real FedEx
            // replies.
            status.Code = order.Delivered ? "DL" : "IT";
            TrackDetail detail = new TrackDetail();
            detail.StatusDetail = status;
            CompletedTrackDetail completed = new CompletedTrackDetail();
            completed.HighestSeverity = NotificationSeverityType.SUCCESS;
            completed.TrackDetails = new TrackDetail[] { detail };
            reply.HighestSeverity = NotificationSeverityType.SUCCESS;
            reply.CompletedTrackDetails = new CompletedTrackDetail[] { completed };
            return reply;
        }
    }

    public class TrackRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        public TrackSelectionDetail[] SelectionDetails { get; set; }
    }

    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    public class TransactionDetail
    {
        public string CustomerTransactionId { get; set; }
    }

    public class VersionId
    {
    }

    public class TrackSelectionDetail
    {
        public TrackPackageIdentifier PackageIdentifier { get; set; }
    }

    public class TrackPackageIdentifier
    {
        public string Value { get; set; }
        public TrackIdentifierType Type { get; set; }
    }

    public enum TrackIdentifierType
    {
        TRACKING_NUMBER_OR_DOORTAG
    }

    public class TrackReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        public CompletedTrackDetail[] CompletedTrackDetails { get; set; }
    }

    public class CompletedTrackDetail
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        public TrackDetail[] TrackDetails { get; set; }
    }

    public class TrackDetail
    {
        public TrackStatusDetail StatusDetail { get; set; }
    }

    public class TrackStatusDetail
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// The FedEx enum also has FAILURE, WARNING and NOTE.
    /// </summary>
    public enum NotificationSeverityType
    {
        SUCCESS,
        ERROR
    }
}
