// Stands in for Amazon MWS (the reports client library): the client's settings.
namespace MarketplaceWebService
{
    public class MarketplaceWebServiceConfig
    {
        public string ServiceURL { get; set; }
    }
}
