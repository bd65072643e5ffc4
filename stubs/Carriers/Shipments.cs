// Stand-in for the carriers' own shipment records: looks a shipment up in the seller's data folder.
using System;
using MarketplaceWebService.StandIn;

namespace Carriers
{
    internal static class Shipments
    {
        // The order shipped with this carrier under this tracking number, or null.
        public static SellerOrder Find(string carrier, string trackingNumber)
        {
            if (string.IsNullOrEmpty(trackingNumber))
            {
                return null;
            }
            SellerAccount account = SellerAccount.Load();
            if (account.Orders == null)
            {
                return null;
            }
            foreach (SellerOrder order in account.Orders)
            {
                if (string.Equals(order.Carrier, carrier, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(order.TrackingNumber, trackingNumber, StringComparison.Ordinal))
                {
                    return order;
                }
            }
            return null;
        }
    }
}
