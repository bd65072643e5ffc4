namespace TalneRio.LaserShip {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LaserShipOrderAPIClient : System.ServiceModel.ClientBase<LaserShipOrderAPI>, LaserShipOrderAPI {
        
        public LaserShipOrderAPIClient()  {
        }
        
        public LaserShipOrderAPIClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LaserShipOrderAPIClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LaserShipOrderAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LaserShipOrderAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PlaceOrderResponse TalneRio.LaserShip.LaserShipOrderAPI.PlaceOrder(PlaceOrderRequest request) {
            return base.Channel.PlaceOrder(request);
        }
        
        public bool PlaceOrder(string B2BID, string B2BKey, bool Test, stop Pickup, stop DropOff, string GMTReadyByDateTime, string GMTDeliveryByDateTime, string RequestedServiceCode, extra[] RequestedExtras, bool RoundTrip, bool SignatureRequired, string Reference1, string Reference2, string OrderedFor, string OrderBy, string PickupInstruction, string DropOffInstruction, piece[] Pieces, string NotificationEmails, string NotificationFax, out string ErrorMessage, out string TrackingNumber) {
            PlaceOrderRequest inValue = new PlaceOrderRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.Test = Test;
            inValue.Pickup = Pickup;
            inValue.DropOff = DropOff;
            inValue.GMTReadyByDateTime = GMTReadyByDateTime;
            inValue.GMTDeliveryByDateTime = GMTDeliveryByDateTime;
            inValue.RequestedServiceCode = RequestedServiceCode;
            inValue.RequestedExtras = RequestedExtras;
            inValue.RoundTrip = RoundTrip;
            inValue.SignatureRequired = SignatureRequired;
            inValue.Reference1 = Reference1;
            inValue.Reference2 = Reference2;
            inValue.OrderedFor = OrderedFor;
            inValue.OrderBy = OrderBy;
            inValue.PickupInstruction = PickupInstruction;
            inValue.DropOffInstruction = DropOffInstruction;
            inValue.Pieces = Pieces;
            inValue.NotificationEmails = NotificationEmails;
            inValue.NotificationFax = NotificationFax;
            PlaceOrderResponse retVal = ((LaserShipOrderAPI)(this)).PlaceOrder(inValue);
            ErrorMessage = retVal.ErrorMessage;
            TrackingNumber = retVal.TrackingNumber;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DistributionOrderResponse TalneRio.LaserShip.LaserShipOrderAPI.DistributionOrder(DistributionOrderRequest request) {
            return base.Channel.DistributionOrder(request);
        }
        
        public bool DistributionOrder(string B2BID, string B2BKey, bool Test, client Client, string Reference, string GMTDeliveryByDateTime, string OrderBy, string DeliveryInstruction, bool IsReturn, package[] Packages, string LabelNotification, out string ErrorMessage, out string OrderNumber) {
            DistributionOrderRequest inValue = new DistributionOrderRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.Test = Test;
            inValue.Client = Client;
            inValue.Reference = Reference;
            inValue.GMTDeliveryByDateTime = GMTDeliveryByDateTime;
            inValue.OrderBy = OrderBy;
            inValue.DeliveryInstruction = DeliveryInstruction;
            inValue.IsReturn = IsReturn;
            inValue.Packages = Packages;
            inValue.LabelNotification = LabelNotification;
            DistributionOrderResponse retVal = ((LaserShipOrderAPI)(this)).DistributionOrder(inValue);
            ErrorMessage = retVal.ErrorMessage;
            OrderNumber = retVal.OrderNumber;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLabelResponse TalneRio.LaserShip.LaserShipOrderAPI.GetLabel(GetLabelRequest request) {
            return base.Channel.GetLabel(request);
        }
        
        public bool GetLabel(string B2BID, string B2BKey, string TrackingNumber, string Format, out string ErrorMessage, out byte[] PDFLabel) {
            GetLabelRequest inValue = new GetLabelRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.TrackingNumber = TrackingNumber;
            inValue.Format = Format;
            GetLabelResponse retVal = ((LaserShipOrderAPI)(this)).GetLabel(inValue);
            ErrorMessage = retVal.ErrorMessage;
            PDFLabel = retVal.PDFLabel;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddressValidationResponse TalneRio.LaserShip.LaserShipOrderAPI.AddressValidation(AddressValidationRequest request) {
            return base.Channel.AddressValidation(request);
        }
        
        public bool AddressValidation(string B2BID, string B2BKey, address Address, out string ErrorMessage, out bool Valid, out address ScrubbedAddress, out suggestion[] Suggestions) {
            AddressValidationRequest inValue = new AddressValidationRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.Address = Address;
            AddressValidationResponse retVal = ((LaserShipOrderAPI)(this)).AddressValidation(inValue);
            ErrorMessage = retVal.ErrorMessage;
            Valid = retVal.Valid;
            ScrubbedAddress = retVal.ScrubbedAddress;
            Suggestions = retVal.Suggestions;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrderQuoteResponse TalneRio.LaserShip.LaserShipOrderAPI.OrderQuote(OrderQuoteRequest request) {
            return base.Channel.OrderQuote(request);
        }
        
        public bool OrderQuote(string B2BID, string B2BKey, address Pickup, address DropOff, string GMTReadyByDateTime, int NumberOfPieces, string RequestedServiceCode, extra[] Extras, out string ErrorMessage, out service[] Services) {
            OrderQuoteRequest inValue = new OrderQuoteRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.Pickup = Pickup;
            inValue.DropOff = DropOff;
            inValue.GMTReadyByDateTime = GMTReadyByDateTime;
            inValue.NumberOfPieces = NumberOfPieces;
            inValue.RequestedServiceCode = RequestedServiceCode;
            inValue.Extras = Extras;
            OrderQuoteResponse retVal = ((LaserShipOrderAPI)(this)).OrderQuote(inValue);
            ErrorMessage = retVal.ErrorMessage;
            Services = retVal.Services;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetExtrasResponse TalneRio.LaserShip.LaserShipOrderAPI.GetExtras(GetExtrasRequest request) {
            return base.Channel.GetExtras(request);
        }
        
        public bool GetExtras(string B2BID, string B2BKey, out string ErrorMessage, out option[] Extras) {
            GetExtrasRequest inValue = new GetExtrasRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            GetExtrasResponse retVal = ((LaserShipOrderAPI)(this)).GetExtras(inValue);
            ErrorMessage = retVal.ErrorMessage;
            Extras = retVal.Extras;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackOrdersResponse TalneRio.LaserShip.LaserShipOrderAPI.TrackOrders(TrackOrdersRequest request) {
            return base.Channel.TrackOrders(request);
        }
        
        public bool TrackOrders(string B2BID, string B2BKey, string TrackingNumber, out string ErrorMessage, out order[] Orders) {
            TrackOrdersRequest inValue = new TrackOrdersRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.TrackingNumber = TrackingNumber;
            TrackOrdersResponse retVal = ((LaserShipOrderAPI)(this)).TrackOrders(inValue);
            ErrorMessage = retVal.ErrorMessage;
            Orders = retVal.Orders;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendLabelDownloadLinkResponse TalneRio.LaserShip.LaserShipOrderAPI.SendLabelDownloadLink(SendLabelDownloadLinkRequest request) {
            return base.Channel.SendLabelDownloadLink(request);
        }
        
        public bool SendLabelDownloadLink(string B2BID, string B2BKey, string Email, string TrackingNumber, out string ErrorMessage) {
            SendLabelDownloadLinkRequest inValue = new SendLabelDownloadLinkRequest();
            inValue.B2BID = B2BID;
            inValue.B2BKey = B2BKey;
            inValue.Email = Email;
            inValue.TrackingNumber = TrackingNumber;
            SendLabelDownloadLinkResponse retVal = ((LaserShipOrderAPI)(this)).SendLabelDownloadLink(inValue);
            ErrorMessage = retVal.ErrorMessage;
            return retVal.Error;
        }
    }
}
