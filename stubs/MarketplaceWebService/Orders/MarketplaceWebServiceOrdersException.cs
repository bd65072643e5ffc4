// Stands in for Amazon MWS (the orders client library): a call the service refused.
using System;

namespace MarketplaceWebServiceOrders
{
    public class MarketplaceWebServiceOrdersException : Exception
    {
        public MarketplaceWebServiceOrdersException(string errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public MarketplaceWebServiceOrdersException(string errorCode, string message, Exception inner)
            : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        // e.g. InvalidAccessKeyId, SignatureDoesNotMatch, InvalidParameterValue.
        public string ErrorCode { get; private set; }
    }
}
