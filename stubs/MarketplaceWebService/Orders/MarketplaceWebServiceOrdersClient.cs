// Stands in for Amazon MWS (the orders client library and the orders service behind it): answers
// in-process from the seller data folder (see SellerAccount), reading it anew at each call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using MarketplaceWebService.StandIn;
using MarketplaceWebServiceOrders.Model;

namespace MarketplaceWebServiceOrders
{
    public class MarketplaceWebServiceOrdersClient
    {
        private const int PageSize = 100;

        private readonly string accessKey;
        private readonly string secretKey;

        // The service is in-process: the application name, version and config's URL are not used.
        public MarketplaceWebServiceOrdersClient(string awsAccessKeyId, string awsSecretAccessKey,
            string applicationName, string applicationVersion, MarketplaceWebServiceOrdersConfig config)
        {
            // The keys only go to CallerCheck.Open, whereas the real client signs each request
            // with the secret key and sends it to the service URL in the config.
            accessKey = awsAccessKeyId;
            secretKey = awsSecretAccessKey;
        }

        // The orders last updated between LastUpdatedAfter and LastUpdatedBefore (both inclusive) of
        // the asked statuses, marketplaces and channels, by last update then order id, a page at a time.
        public ListOrdersResponse ListOrders(ListOrdersRequest request)
        {
            SellerAccount account = Open(request.SellerId);
            OrderQuery query = new OrderQuery();
            query.SellerId = request.SellerId;
            query.After = request.LastUpdatedAfter;
            // An unset LastUpdatedBefore means no upper bound here, whereas the real service
            // defaults it to two minutes before the request time.
            query.Before = request.LastUpdatedBefore == default(DateTime) ? DateTime.MaxValue : request.LastUpdatedBefore;
            query.Statuses = NonEmpty(request.OrderStatus);
            query.Marketplaces = NonEmpty(request.MarketplaceId);
            query.Channels = NonEmpty(request.FulfillmentChannel);
            if (query.Marketplaces.Count == 0)
            {
                throw new MarketplaceWebServiceOrdersException("MissingParameter", "The request must name at least one MarketplaceId.");
            }
            if (query.Before < query.After)
            {
                throw new MarketplaceWebServiceOrdersException("InvalidParameterValue",
                    "LastUpdatedBefore (" + Text(query.Before) + ") is earlier than LastUpdatedAfter (" + Text(query.After) + ").");
            }

            string nextToken;
            List<Order> orders = Page(account, query, out nextToken);
            ListOrdersResponse response = new ListOrdersResponse();
            response.ListOrdersResult = new ListOrdersResult();
            response.ListOrdersResult.Orders = orders;
            response.ListOrdersResult.NextToken = nextToken;
            return response;
        }

        public ListOrdersByNextTokenResponse ListOrdersByNextToken(ListOrdersByNextTokenRequest request)
        {
            SellerAccount account = Open(request.SellerId);
            OrderQuery query = OrderQuery.FromToken(request.NextToken);
            if (query == null)
            {
                throw new MarketplaceWebServiceOrdersException("InvalidParameterValue", "Invalid NextToken: '" + request.NextToken + "'.");
            }
            if (query.SellerId != request.SellerId)
            {
                throw new MarketplaceWebServiceOrdersException("InvalidParameterValue", "The NextToken was not issued to seller '" + request.SellerId + "'.");
            }

            string nextToken;
            List<Order> orders = Page(account, query, out nextToken);
            ListOrdersByNextTokenResponse response = new ListOrdersByNextTokenResponse();
            response.ListOrdersByNextTokenResult = new ListOrdersByNextTokenResult();
            response.ListOrdersByNextTokenResult.Orders = orders;
            response.ListOrdersByNextTokenResult.NextToken = nextToken;
            return response;
        }

        // The orders with the asked ids (50 at most), in the asked order; unknown ids are left out.
        public GetOrderResponse GetOrder(GetOrderRequest request)
        {
            SellerAccount account = Open(request.SellerId);
            if (request.AmazonOrderId != null && request.AmazonOrderId.Count > 50)
            {
                throw new MarketplaceWebServiceOrdersException("InvalidParameterValue", "At most 50 AmazonOrderId values may be asked for at once.");
            }
            List<Order> orders = new List<Order>();
            HashSet<string> done = new HashSet<string>();
            foreach (string id in NonEmpty(request.AmazonOrderId))
            {
                SellerOrder found = account.Orders.FirstOrDefault(o => o.OrderId == id);
                if (found != null && done.Add(id))
                {
                    orders.Add(ToOrder(found));
                }
            }
            GetOrderResponse response = new GetOrderResponse();
            response.GetOrderResult = new GetOrderResult();
            response.GetOrderResult.Orders = orders;
            return response;
        }

        public ListOrderItemsResponse ListOrderItems(ListOrderItemsRequest request)
        {
            SellerAccount account = Open(request.SellerId);
            SellerOrder found = account.Orders.FirstOrDefault(o => o.OrderId == request.AmazonOrderId);
            if (found == null)
            {
                throw new MarketplaceWebServiceOrdersException("InvalidParameterValue", "Invalid AmazonOrderId: '" + request.AmazonOrderId + "'.");
            }
            List<OrderItem> items = new List<OrderItem>();
            foreach (SellerItem item in found.Items)
            {
                // Items carry only ASIN and Title, whereas real order items also have fields such
                // as OrderItemId, SellerSKU and QuantityOrdered, which stay unset here.
                items.Add(new OrderItem { ASIN = item.ASIN, Title = item.Title });
            }
            ListOrderItemsResponse response = new ListOrderItemsResponse();
            response.ListOrderItemsResult = new ListOrderItemsResult();
            response.ListOrderItemsResult.OrderItems = items;
            return response;
        }

        private SellerAccount Open(string sellerId)
        {
            return CallerCheck.Open(accessKey, secretKey, "SellerId", sellerId,
                (code, message) => new MarketplaceWebServiceOrdersException(code, message));
        }

        private static List<Order> Page(SellerAccount account, OrderQuery query, out string nextToken)
        {
            List<SellerOrder> matches = account.Orders
                .Where(o => o.LastUpdateDate >= query.After && o.LastUpdateDate <= query.Before)
                .Where(o => query.Statuses.Count == 0 || query.Statuses.Contains(o.Status, StringComparer.OrdinalIgnoreCase))
                .Where(o => query.Marketplaces.Contains(o.MarketplaceId))
                .Where(o => query.Channels.Count == 0 || query.Channels.Contains(o.FulfillmentChannel, StringComparer.OrdinalIgnoreCase))
                .OrderBy(o => o.LastUpdateDate)
                .ThenBy(o => o.OrderId, StringComparer.Ordinal)
                .ToList();

            List<Order> page = matches.Skip(query.Offset).Take(PageSize).Select(ToOrder).ToList();
            nextToken = null;
            if (query.Offset + PageSize < matches.Count)
            {
                query.Offset += PageSize;
                nextToken = query.ToToken();
            }
            return page;
        }

        private static Order ToOrder(SellerOrder o)
        {
            // Orders carry only these seven fields, so OrderStatus, OrderTotal and
            // ShippingAddress, which real replies include, stay unset even though ListOrders
            // filters on status.
            Order order = new Order();
            order.AmazonOrderId = o.OrderId;
            order.PurchaseDate = o.PurchaseDate;
            order.LastUpdateDate = o.LastUpdateDate;
            order.BuyerName = o.BuyerName;
            order.BuyerEmail = o.BuyerEmail;
            order.FulfillmentChannel = o.FulfillmentChannel;
            order.MarketplaceId = o.MarketplaceId;
            return order;
        }

        private static List<string> NonEmpty(List<string> values)
        {
            if (values == null)
            {
                return new List<string>();
            }
            return values.Where(v => !string.IsNullOrWhiteSpace(v)).Select(v => v.Trim()).ToList();
        }

        private static string Text(DateTime date)
        {
            return date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        // A ListOrders query and how far it has been read. The NextToken carries it whole, so any
        // later call (or a later run) can go on from it.
        private class OrderQuery
        {
            public string SellerId;
            public DateTime After;
            public DateTime Before;
            public List<string> Statuses;
            public List<string> Marketplaces;
            public List<string> Channels;
            public int Offset;

            public string ToToken()
            {
                string plain = string.Join("|", new string[]
                {
                    Uri.EscapeDataString(SellerId ?? ""),
                    After.Ticks.ToString(CultureInfo.InvariantCulture),
                    Before.Ticks.ToString(CultureInfo.InvariantCulture),
                    JoinList(Statuses),
                    JoinList(Marketplaces),
                    JoinList(Channels),
                    Offset.ToString(CultureInfo.InvariantCulture)
                });
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(plain));
            }

            // Null when the token is not one this service made.
            public static OrderQuery FromToken(string token)
            {
                try
                {
                    string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(token)).Split('|');
                    if (parts.Length != 7)
                    {
                        return null;
                    }
                    OrderQuery query = new OrderQuery();
                    query.SellerId = Uri.UnescapeDataString(parts[0]);
                    query.After = new DateTime(long.Parse(parts[1], CultureInfo.InvariantCulture), DateTimeKind.Local);
                    query.Before = new DateTime(long.Parse(parts[2], CultureInfo.InvariantCulture), DateTimeKind.Local);
                    query.Statuses = SplitList(parts[3]);
                    query.Marketplaces = SplitList(parts[4]);
                    query.Channels = SplitList(parts[5]);
                    query.Offset = int.Parse(parts[6], CultureInfo.InvariantCulture);
                    return query.Offset > 0 && query.Marketplaces.Count > 0 ? query : null;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            private static string JoinList(List<string> values)
            {
                return string.Join(",", values.Select(Uri.EscapeDataString));
            }

            private static List<string> SplitList(string text)
            {
                if (text.Length == 0)
                {
                    return new List<string>();
                }
                return text.Split(',').Select(Uri.UnescapeDataString).ToList();
            }
        }
    }
}
