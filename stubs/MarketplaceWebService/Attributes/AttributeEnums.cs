// Stands in for Amazon MWS (the reports client library): the enums that the first commit's
// attribute classes (src/MarketplaceWebService/Attributes) name.
namespace MarketplaceWebService.Attributes
{
    public enum RequestType
    {
        DEFAULT,
        STREAMING
    }

    public enum ResponseType
    {
        DEFAULT,
        STREAMING
    }

    public enum StreamType
    {
        REQUEST_STREAM,
        RECEIVE_STREAM
    }
}
