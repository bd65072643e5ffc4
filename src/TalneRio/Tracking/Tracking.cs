/*
 * Answers whether a parcel has been delivered, given its tracking number and a carrier name.
 * TrackingService receives a credentials object once, copies the UPS, Fedex and USPS values into
 * its per-carrier helpers, and IsDelivered then routes each query by lowercased carrier name to
 * one helper's isDelivered. TrackFedex and TrackUPS call SOAP services, and TrackUSPS sends an XML
 * request over HTTP and scans the reply. TrackDHL, TrackPrestige and TrackLaserShip pass a page
 * address to TrackingPage, which scans the downloaded HTML. Network and service errors are not
 * caught here, so they reach the caller of IsDelivered.
 */
namespace TalneRio.Tracking {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    using TalneRio.LaserShip;
    using TrackWebServiceClient;

    /// <summary>
    /// Key and Password are read each time a request is built, so they must be set before
    /// isDelivered is called; TrackingService sets them in its constructor.
    /// </summary>
    class TrackFedex {

        public string Key { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The service field's initializer runs before this body, so the endpoint can already be
        /// set on it here.
        /// </summary>
        public TrackFedex() {
            service.Url = "https://ws.fedex.com:443/web-services";
        }

        private TrackWebServiceClient.TrackServiceWebReference.TrackService service = new TrackWebServiceClient.TrackServiceWebReference.TrackService();

        /// <summary>
        /// Returns true only when the reply and its first completed detail both report SUCCESS and
        /// some track detail carries status code DL. Any other severity yields false rather than an
        /// exception. Only the first completed detail is read because the request holds a single
        /// selection.
        /// </summary>
        public bool isDelivered(string trackingId) {
            bool retVal = false;

            TrackWebServiceClient.TrackServiceWebReference.TrackRequest request = CreateFedexTrackRequest(trackingId);
            TrackWebServiceClient.TrackServiceWebReference.TrackReply reply = service.track(request);

            if (reply.HighestSeverity == TrackWebServiceClient.TrackServiceWebReference.NotificationSeverityType.SUCCESS) {
                TrackWebServiceClient.TrackServiceWebReference.CompletedTrackDetail details = reply.CompletedTrackDetails[0];

                if (details.HighestSeverity == TrackWebServiceClient.TrackServiceWebReference.NotificationSeverityType.SUCCESS) {
                    // Entries without a status detail are skipped instead of throwing.
                    retVal = details.TrackDetails.Any(d => d.StatusDetail != null && d.StatusDetail.Code == "DL");
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds a request that authenticates with the Key and Password properties and selects one
        /// package by its tracking number or door tag.
        /// </summary>
        private TrackWebServiceClient.TrackServiceWebReference.TrackRequest CreateFedexTrackRequest(string trackingNumber) {
            TrackWebServiceClient.TrackServiceWebReference.TrackRequest request = new TrackWebServiceClient.TrackServiceWebReference.TrackRequest();

            // Build the WebAuthenticationCredential
            request.WebAuthenticationDetail = new TrackWebServiceClient.TrackServiceWebReference.WebAuthenticationDetail();
            request.WebAuthenticationDetail.UserCredential = new TrackWebServiceClient.TrackServiceWebReference.WebAuthenticationCredential();
            request.WebAuthenticationDetail.UserCredential.Key = Key;
            request.WebAuthenticationDetail.UserCredential.Password = Password;

            // Build the ClientDetail
            request.ClientDetail = new TrackWebServiceClient.TrackServiceWebReference.ClientDetail();
            request.ClientDetail.AccountNumber = "ACCOUNT_NUMBER_PLACEHOLDER";
            request.ClientDetail.MeterNumber = "METER_NUMBER_PLACEHOLDER";

            // Build the ClientDetail
            request.ClientDetail = new TrackWebServiceClient.TrackServiceWebReference.ClientDetail();
            request.ClientDetail.AccountNumber = "";
            request.ClientDetail.MeterNumber = "";

            request.TransactionDetail = new TrackWebServiceClient.TrackServiceWebReference.TransactionDetail();
            // This is a reference field for the customer.  Any value can be used and will be provided in the response.
            request.TransactionDetail.CustomerTransactionId = "";

            request.Version = new TrackWebServiceClient.TrackServiceWebReference.VersionId();

            TrackWebServiceClient.TrackServiceWebReference.TrackSelectionDetail tracking = new TrackWebServiceClient.TrackServiceWebReference.TrackSelectionDetail();
            TrackWebServiceClient.TrackServiceWebReference.TrackSelectionDetail[] tracks = { tracking };
            request.SelectionDetails = tracks;
           
            // Index 0 is the single selection created just above. The array holds that same
            // object, so filling it through the array sets up the request.
            request.SelectionDetails[0].PackageIdentifier = new TrackWebServiceClient.TrackServiceWebReference.TrackPackageIdentifier();
            request.SelectionDetails[0].PackageIdentifier.Value = trackingNumber;
            request.SelectionDetails[0].PackageIdentifier.Type = TrackWebServiceClient.TrackServiceWebReference.TrackIdentifierType.TRACKING_NUMBER_OR_DOORTAG;

            return request;
        }
    }

    /// <summary>
    /// Owns one helper per supported carrier. The helpers live as long as this service, so the UPS
    /// and Fedex SOAP proxies are reused across queries.
    /// </summary>
    internal class TrackingService {
        TrackUPS ups = new TrackUPS();
        TrackFedex fedex = new TrackFedex();
        TrackUSPS usps = new TrackUSPS();
        TrackLaserShip laserShip = new TrackLaserShip();
        TrackDHL dhl = new TrackDHL();
        TrackPrestige prestige = new TrackPrestige();

        /// <summary>
        /// Only the UPS, Fedex and USPS helpers take credentials; the isDelivered methods of the
        /// other helpers need none. A null argument throws NullReferenceException.
        /// </summary>
        public TrackingService(TrackingCredentials trackingCredentials) {
            ups.AccessToken = trackingCredentials.UPSToken;
            ups.UserName = trackingCredentials.UPSName;
            ups.Password = trackingCredentials.UPSPassword;

            fedex.Key = trackingCredentials.FedexKey;
            fedex.Password = trackingCredentials.FedexPassword;

            usps.UserId = trackingCredentials.USPSUserID;
        }

        /// <summary>
        /// The carrier name is lowercased before matching, so FedEx and FEDEX both reach the fedex
        /// helper. A null name throws NullReferenceException, and an unknown one throws Exception.
        /// </summary>
        public bool IsDelivered(string tracknum, string carrier) {
            switch (carrier.ToLower()) {
                case "ups":
                    return ups.isDelivered(tracknum);
                case "fedex":
                    return fedex.isDelivered(tracknum);
                case "usps":
                    return usps.isDelivered(tracknum);
                case "dhl":
                    return dhl.isDelivered(tracknum);
                case "lasership":
                    return laserShip.isDelivered(tracknum);
                case "prestige":
                    return prestige.isDelivered(tracknum);
                default:
                    throw new Exception("Unsupported carrier");
            }
        }
    }

    /// <summary>
    /// Offers two checks. isDelivered, which TrackingService calls, scans the public tracking page.
    /// isDeliveredByOrderAPI queries the order API and needs ID and Key set.
    /// </summary>
    class TrackLaserShip {
        public string ID { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// Returns true only when TrackOrders succeeds and the first returned order's Status equals
        /// Delivered exactly, case included. The client is closed after the call unless the call
        /// throws.
        /// </summary>
        public bool isDeliveredByOrderAPI(string trackingId) {
            bool retVal = false;

            LaserShip.LaserShipOrderAPIClient client = new LaserShip.LaserShipOrderAPIClient();
            string errorMessage;
            order[] responses;

            if (client.TrackOrders(ID, Key, trackingId, out errorMessage, out responses)) {
                if (responses[0].Status == "Delivered")
                    retVal = true;
            }
            client.Close();

            return retVal;
        }

        public bool isDelivered(string trackingId) {
            return TrackingPage.SaysDelivered("http://www.lasership.com/track/" + trackingId);
        }
    }

    /// <summary>
    /// Uri.EscapeDataString keeps characters such as spaces or ampersands in the ID from breaking
    /// the query, so AB 12 is sent as AB%2012.
    /// </summary>
    class TrackDHL {
        public bool isDelivered(string trackingId) {
            return TrackingPage.SaysDelivered("http://www.dhl.com/en/express/tracking.html?AWB=" + Uri.EscapeDataString(trackingId) + "&brand=DHL");
        }
    }

    class TrackPrestige {
        public bool isDelivered(string trackingId) {
            return TrackingPage.SaysDelivered("http://www.prestigedelivery.com/trackpackage.aspx?trackingnumber=" + Uri.EscapeDataString(trackingId));
        }
    }

    // Fetches a carrier's tracking page and tells whether it says "delivered".
    static class TrackingPage {
        /// <summary>
        /// Sends browser-style Accept, User-Agent and Accept-Language headers, then lowercases the
        /// whole response and tests it for the substring delivered. A match therefore counts in any
        /// letter case and anywhere in the HTML, markup and scripts included.
        /// </summary>
        public static bool SaysDelivered(string url) {
            WebClient client = new WebClient();
            client.Headers.Add("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8");
            client.Headers.Add("User-Agent", "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:35.0) Gecko/20100101 Firefox/35.0");
            client.Headers.Add("Accept-Language", "en-US,en;q=0.5");

            // DownloadString throws WebException when the request fails. It is not caught here, so
            // it propagates through IsDelivered.
            string result = client.DownloadString(url).ToLower();
            if (result.Contains("delivered"))
                return true;

            return false;
        }
    }

    class TrackUPS {
        public string AccessToken { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        private UPSTrack.TrackWebReference.TrackService track = new UPSTrack.TrackWebReference.TrackService();

        /// <summary>
        /// Each call rebuilds the security header from AccessToken, UserName and Password. It then
        /// sends one request option, with the tracking number as the inquiry number.
        /// </summary>
        public bool isDelivered(string trackingId) {
            UPSTrack.TrackWebReference.TrackRequest request = new UPSTrack.TrackWebReference.TrackRequest();

            // Subscription Data
            UPSTrack.TrackWebReference.UPSSecurity upss = new UPSTrack.TrackWebReference.UPSSecurity();
            UPSTrack.TrackWebReference.UPSSecurityServiceAccessToken upssSvcAccessToken = new UPSTrack.TrackWebReference.UPSSecurityServiceAccessToken();
            upssSvcAccessToken.AccessLicenseNumber = this.AccessToken;
            upss.ServiceAccessToken = upssSvcAccessToken;
            UPSTrack.TrackWebReference.UPSSecurityUsernameToken upssUsrNameToken = new UPSTrack.TrackWebReference.UPSSecurityUsernameToken();
            upssUsrNameToken.Username = this.UserName;
            upssUsrNameToken.Password = this.Password;
            upss.UsernameToken = upssUsrNameToken;
            // The header is stored on the shared track proxy, so it stays there between calls and
            // is replaced on each one.
            this.track.UPSSecurityValue = upss;

            // Base Request
            UPSTrack.TrackWebReference.RequestType upsRequest = new UPSTrack.TrackWebReference.RequestType();
            String[] requestOption = { "15" };
            upsRequest.RequestOption = requestOption;
            request.Request = upsRequest;

            // Tracking number.
            request.InquiryNumber = trackingId;

            var response = this.track.ProcessTrack(request);
            // Only the first shipment's first package is read, and the result is true if any of
            // its activities has status type D. A missing shipment, package or status throws
            // rather than returning false.
            if (response.Shipment[0].Package[0].Activity.Any(a => a.Status.Type == "D"))
                return true;

            return false;
        }
    }

    class TrackUSPS {
        public string UserId { get; set; }

        /// <summary>
        /// Puts UserId and the tracking number straight into the XML query, lowercases the reply,
        /// and returns true if it contains either delivery phrase. An error reply that matches
        /// neither phrase gives false.
        /// </summary>
        public bool isDelivered(string trackingId) {
            bool retVal = false;

            WebClient client = new WebClient();
            string USPSXML = client.DownloadString("http://production.shippingapis.com/ShippingAPI.dll?API=TrackV2&XML=<TrackRequest USERID=\"" + UserId + "\"><TrackID ID=\"" + trackingId + "\"></TrackID></TrackRequest>").ToLower();
            if (USPSXML.Contains("was delivered") || USPSXML.Contains("picked up at a postal facility"))
                retVal = true;
            return retVal;
        }
    }
}
