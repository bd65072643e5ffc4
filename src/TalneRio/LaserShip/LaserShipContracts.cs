using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TalneRio.LaserShip {

[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", ConfigurationName="TalneRio.LaserShip.LaserShipOrderAPI")]
public interface LaserShipOrderAPI {
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/PlaceOrder", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/PlaceOrderResponse")]
    [XmlSerializerFormatAttribute()]
    PlaceOrderResponse PlaceOrder(PlaceOrderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/DistributionOrder", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/DistributionOrderResponse")]
    [XmlSerializerFormatAttribute()]
    DistributionOrderResponse DistributionOrder(DistributionOrderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/GetLabel", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/GetLabelResponse")]
    [XmlSerializerFormatAttribute()]
    GetLabelResponse GetLabel(GetLabelRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/AddressValidation", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/AddressValidationResponse")]
    [XmlSerializerFormatAttribute()]
    AddressValidationResponse AddressValidation(AddressValidationRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/OrderQuote", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/OrderQuoteResponse")]
    [XmlSerializerFormatAttribute()]
    OrderQuoteResponse OrderQuote(OrderQuoteRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/GetExtras", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/GetExtrasResponse")]
    [XmlSerializerFormatAttribute()]
    GetExtrasResponse GetExtras(GetExtrasRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/TrackOrders", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/TrackOrdersResponse")]
    [XmlSerializerFormatAttribute()]
    TrackOrdersResponse TrackOrders(TrackOrdersRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/SendLabelDownloadLink", ReplyAction="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/SendLabelDownloadLinkResponse")]
    [XmlSerializerFormatAttribute()]
    SendLabelDownloadLinkResponse SendLabelDownloadLink(SendLabelDownloadLinkRequest request);
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="PlaceOrder", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class PlaceOrderRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public bool Test;
    
    [MessageBodyMemberAttribute(Namespace="", Order=3)]
    public stop Pickup;
    
    [MessageBodyMemberAttribute(Namespace="", Order=4)]
    public stop DropOff;
    
    [MessageBodyMemberAttribute(Namespace="", Order=5)]
    public string GMTReadyByDateTime;
    
    [MessageBodyMemberAttribute(Namespace="", Order=6)]
    public string GMTDeliveryByDateTime;
    
    [MessageBodyMemberAttribute(Namespace="", Order=7)]
    public string RequestedServiceCode;
    
    [MessageBodyMemberAttribute(Namespace="", Order=8)]
    public extra[] RequestedExtras;
    
    [MessageBodyMemberAttribute(Namespace="", Order=9)]
    public bool RoundTrip;
    
    [MessageBodyMemberAttribute(Namespace="", Order=10)]
    public bool SignatureRequired;
    
    [MessageBodyMemberAttribute(Namespace="", Order=11)]
    public string Reference1;
    
    [MessageBodyMemberAttribute(Namespace="", Order=12)]
    public string Reference2;
    
    [MessageBodyMemberAttribute(Namespace="", Order=13)]
    public string OrderedFor;
    
    [MessageBodyMemberAttribute(Namespace="", Order=14)]
    public string OrderBy;
    
    [MessageBodyMemberAttribute(Namespace="", Order=15)]
    public string PickupInstruction;
    
    [MessageBodyMemberAttribute(Namespace="", Order=16)]
    public string DropOffInstruction;
    
    [MessageBodyMemberAttribute(Namespace="", Order=17)]
    public piece[] Pieces;
    
    [MessageBodyMemberAttribute(Namespace="", Order=18)]
    public string NotificationEmails;
    
    [MessageBodyMemberAttribute(Namespace="", Order=19)]
    public string NotificationFax;
    
    public PlaceOrderRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="PlaceOrderResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class PlaceOrderResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public string TrackingNumber;
    
    public PlaceOrderResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="DistributionOrder", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class DistributionOrderRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public bool Test;
    
    [MessageBodyMemberAttribute(Namespace="", Order=3)]
    public client Client;
    
    [MessageBodyMemberAttribute(Namespace="", Order=4)]
    public string Reference;
    
    [MessageBodyMemberAttribute(Namespace="", Order=5)]
    public string GMTDeliveryByDateTime;
    
    [MessageBodyMemberAttribute(Namespace="", Order=6)]
    public string OrderBy;
    
    [MessageBodyMemberAttribute(Namespace="", Order=7)]
    public string DeliveryInstruction;
    
    [MessageBodyMemberAttribute(Namespace="", Order=8)]
    public bool IsReturn;
    
    [MessageBodyMemberAttribute(Namespace="", Order=9)]
    public package[] Packages;
    
    [MessageBodyMemberAttribute(Namespace="", Order=10)]
    public string LabelNotification;
    
    public DistributionOrderRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="DistributionOrderResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class DistributionOrderResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public string OrderNumber;
    
    public DistributionOrderResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="GetLabel", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class GetLabelRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public string TrackingNumber;
    
    [MessageBodyMemberAttribute(Namespace="", Order=3)]
    public string Format;
    
    public GetLabelRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="GetLabelResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class GetLabelResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public byte[] PDFLabel;
    
    public GetLabelResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="AddressValidation", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class AddressValidationRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public address Address;
    
    public AddressValidationRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="AddressValidationResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class AddressValidationResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public bool Valid;
    
    [MessageBodyMemberAttribute(Namespace="", Order=3)]
    public address ScrubbedAddress;
    
    [MessageBodyMemberAttribute(Namespace="", Order=4)]
    public suggestion[] Suggestions;
    
    public AddressValidationResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="OrderQuote", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class OrderQuoteRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public address Pickup;
    
    [MessageBodyMemberAttribute(Namespace="", Order=3)]
    public address DropOff;
    
    [MessageBodyMemberAttribute(Namespace="", Order=4)]
    public string GMTReadyByDateTime;
    
    [MessageBodyMemberAttribute(Namespace="", Order=5)]
    public int NumberOfPieces;
    
    [MessageBodyMemberAttribute(Namespace="", Order=6)]
    public string RequestedServiceCode;
    
    [MessageBodyMemberAttribute(Namespace="", Order=7)]
    public extra[] Extras;
    
    public OrderQuoteRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="OrderQuoteResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class OrderQuoteResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public service[] Services;
    
    public OrderQuoteResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="GetExtras", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class GetExtrasRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    public GetExtrasRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="GetExtrasResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class GetExtrasResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public option[] Extras;
    
    public GetExtrasResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="TrackOrders", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class TrackOrdersRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public string TrackingNumber;
    
    public TrackOrdersRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="TrackOrdersResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class TrackOrdersResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public order[] Orders;
    
    public TrackOrdersResponse() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="SendLabelDownloadLink", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class SendLabelDownloadLinkRequest {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public string B2BID;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string B2BKey;
    
    [MessageBodyMemberAttribute(Namespace="", Order=2)]
    public string Email;
    
    [MessageBodyMemberAttribute(Namespace="", Order=3)]
    public string TrackingNumber;
    
    public SendLabelDownloadLinkRequest() {
    }
}

[DebuggerStepThroughAttribute()]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[MessageContractAttribute(WrapperName="SendLabelDownloadLinkResponse", WrapperNamespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/", IsWrapped=true)]
public partial class SendLabelDownloadLinkResponse {
    
    [MessageBodyMemberAttribute(Namespace="", Order=0)]
    public bool Error;
    
    [MessageBodyMemberAttribute(Namespace="", Order=1)]
    public string ErrorMessage;
    
    public SendLabelDownloadLinkResponse() {
    }
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class contact {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class extra {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class piece {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class client {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class package {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class suggestion {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class service {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class option {
}

[System.SerializableAttribute()]
[GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://b2b.lasership.com/SOAP/LaserShipOrderAPI/")]
public class order : object, INotifyPropertyChanged {
    
    private string statusField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
            this.RaisePropertyChanged("Status");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
