// Stands in for Amazon MWS (the service's side): the check every call makes of the caller's keys
// and seller id against account.txt, refused the way MWS refuses it.
using System;

namespace MarketplaceWebService.StandIn
{
    internal static class CallerCheck
    {
        // Reads the account and checks the caller against it. sellerParameter names the request field for
        // the message: SellerId (orders) or Merchant (reports).
        internal static SellerAccount Open(string accessKey, string secretKey,
            string sellerParameter, string sellerId, Func<string, string, Exception> refuse)
        {
            SellerAccount account;
            try
            {
                account = SellerAccount.Load();
            }
            catch (Exception ex)
            {
                throw refuse("InternalError", "The service could not read the seller data: " + ex.Message);
            }
            if (accessKey != account.AccessKey)
            {
                throw refuse("InvalidAccessKeyId", "The AWS Access Key Id you provided does not exist in our records.");
            }
            if (secretKey != account.SecretKey)
            {
                throw refuse("SignatureDoesNotMatch", "The request signature we calculated does not match the signature you provided. Check your AWS Secret Access Key and signing method.");
            }
            if (sellerId != account.SellerId)
            {
                throw refuse("InvalidParameterValue", "Invalid " + sellerParameter + ": '" + sellerId
                    + "' is not the seller that these access keys belong to.");
            }
            return account;
        }
    }
}
