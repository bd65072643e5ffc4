// Stands in for Amazon MWS (the orders client library): the client's settings.
namespace MarketplaceWebServiceOrders
{
    public class MarketplaceWebServiceOrdersConfig
    {
        public string ServiceURL { get; set; }
    }
}
