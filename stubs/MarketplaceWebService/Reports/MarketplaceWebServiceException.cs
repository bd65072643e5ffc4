// Stands in for Amazon MWS (the reports client library): a call the service refused.
using System;

namespace MarketplaceWebService
{
    public class MarketplaceWebServiceException : Exception
    {
        public MarketplaceWebServiceException(string errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public MarketplaceWebServiceException(string errorCode, string message, Exception inner)
            : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        // e.g. InvalidAccessKeyId, SignatureDoesNotMatch, InvalidParameterValue.
        public string ErrorCode { get; private set; }
    }
}
