// Stands in for Amazon MWS (the orders client library): the requests, responses and results of
// ListOrders, ListOrdersByNextToken, GetOrder and ListOrderItems.
using System;
using System.Collections.Generic;

namespace MarketplaceWebServiceOrders.Model
{
    /// <summary>
    /// The MWS request class also has CreatedAfter, CreatedBefore and MaxResultsPerPage, which this
    /// stub lacks.
    /// </summary>
    public class ListOrdersRequest
    {
        public string SellerId { get; set; }
        public List<string> MarketplaceId { get; set; }
        public List<string> OrderStatus { get; set; }
        public DateTime LastUpdatedAfter { get; set; }

        // Left unset (default), no upper bound.
        public DateTime LastUpdatedBefore { get; set; }

        // Left null, every channel.
        public List<string> FulfillmentChannel { get; set; }
    }

    public class ListOrdersResponse
    {
        public ListOrdersResult ListOrdersResult { get; set; }

        public bool IsSetListOrdersResult()
        {
            return ListOrdersResult != null;
        }
    }

    public class ListOrdersResult
    {
        public List<Order> Orders { get; set; }
        public string NextToken { get; set; }

        public bool IsSetNextToken()
        {
            return NextToken != null;
        }
    }

    public class ListOrdersByNextTokenRequest
    {
        public string SellerId { get; set; }
        public string NextToken { get; set; }
    }

    public class ListOrdersByNextTokenResponse
    {
        public ListOrdersByNextTokenResult ListOrdersByNextTokenResult { get; set; }

        public bool IsSetListOrdersByNextTokenResult()
        {
            return ListOrdersByNextTokenResult != null;
        }
    }

    public class ListOrdersByNextTokenResult
    {
        public List<Order> Orders { get; set; }
        public string NextToken { get; set; }

        public bool IsSetNextToken()
        {
            return NextToken != null;
        }
    }

    public class GetOrderRequest
    {
        public string SellerId { get; set; }
        public List<string> AmazonOrderId { get; set; }
    }

    public class GetOrderResponse
    {
        public GetOrderResult GetOrderResult { get; set; }
    }

    public class GetOrderResult
    {
        public List<Order> Orders { get; set; }
    }

    public class ListOrderItemsRequest
    {
        public string SellerId { get; set; }
        public string AmazonOrderId { get; set; }
    }

    public class ListOrderItemsResponse
    {
        public ListOrderItemsResult ListOrderItemsResult { get; set; }

        public bool IsSetListOrderItemsResult()
        {
            return ListOrderItemsResult != null;
        }
    }

    public class ListOrderItemsResult
    {
        public List<OrderItem> OrderItems { get; set; }
    }
}
