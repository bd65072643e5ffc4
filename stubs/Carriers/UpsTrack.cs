// Stand-in for the UPS Track web-service client (UPSTrack.TrackWebReference) used by TalneRio.Tracking.TrackUPS:
// answers in-process from the shipments in the seller's data folder instead of calling UPS.
using System.Web.Services.Protocols;
using MarketplaceWebService.StandIn;

namespace UPSTrack.TrackWebReference
{
    public class TrackService
    {
        public UPSSecurity UPSSecurityValue { get; set; }

        // Like the UPS service: a fault for missing credentials or an unknown number,
        // else the package's latest activity ("D" delivered, "I" in transit).
        public TrackResponse ProcessTrack(TrackRequest request)
        {
            UPSSecurity security = UPSSecurityValue;
            // Any non-empty licence number, username and password pass here, whereas UPS rejects
            // credentials it does not recognise.
            if (security == null || security.ServiceAccessToken == null || security.UsernameToken == null
                || string.IsNullOrEmpty(security.ServiceAccessToken.AccessLicenseNumber)
                || string.IsNullOrEmpty(security.UsernameToken.Username)
                || string.IsNullOrEmpty(security.UsernameToken.Password))
            {
                throw new SoapException("Authentication failed", SoapException.ClientFaultCode);
            }

            SellerOrder order = SellerAccount.FindShipment("UPS", request == null ? null : request.InquiryNumber);
            if (order == null)
            {
                throw new SoapException("Invalid tracking number", SoapException.ClientFaultCode);
            }

            StatusType status = new StatusType();
            // The reply holds one activity with only a status type, and request.Request is never
            // read; real UPS replies carry dates, locations and more fields.
            status.Type = order.Delivered ? "D" : "I";
            ActivityType activity = new ActivityType();
            activity.Status = status;
            PackageType package = new PackageType();
            package.Activity = new ActivityType[] { activity };
            ShipmentType shipment = new ShipmentType();
            shipment.Package = new PackageType[] { package };
            TrackResponse response = new TrackResponse();
            response.Shipment = new ShipmentType[] { shipment };
            return response;
        }
    }

    public class UPSSecurity
    {
        public UPSSecurityServiceAccessToken ServiceAccessToken { get; set; }
        public UPSSecurityUsernameToken UsernameToken { get; set; }
    }

    public class UPSSecurityServiceAccessToken
    {
        public string AccessLicenseNumber { get; set; }
    }

    public class UPSSecurityUsernameToken
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class RequestType
    {
        public string[] RequestOption { get; set; }
    }

    public class TrackRequest
    {
        public RequestType Request { get; set; }
        public string InquiryNumber { get; set; }
    }

    public class TrackResponse
    {
        public ShipmentType[] Shipment { get; set; }
    }

    public class ShipmentType
    {
        public PackageType[] Package { get; set; }
    }

    public class PackageType
    {
        public ActivityType[] Activity { get; set; }
    }

    public class ActivityType
    {
        public StatusType Status { get; set; }
    }

    public class StatusType
    {
        public string Type { get; set; }
    }
}
