// Stands in for Amazon MWS (the orders client library): an order and an order item as the service
// answers them. Both are data contracts so that the program's JSON item cache and orders file
// (DataContractJsonSerializer) keep every field, dates included.
using System;
using System.Runtime.Serialization;

namespace MarketplaceWebServiceOrders.Model
{
    [DataContract]
    public class Order
    {
        [DataMember]
        public string AmazonOrderId { get; set; }

        [DataMember]
        public DateTime PurchaseDate { get; set; }

        [DataMember]
        public DateTime LastUpdateDate { get; set; }

        [DataMember]
        public string BuyerName { get; set; }

        [DataMember]
        public string BuyerEmail { get; set; }

        // AFN (fulfilled by Amazon) or MFN (by the merchant).
        [DataMember]
        public string FulfillmentChannel { get; set; }

        [DataMember]
        public string MarketplaceId { get; set; }
    }

    [DataContract]
    public class OrderItem
    {
        [DataMember]
        public string ASIN { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
