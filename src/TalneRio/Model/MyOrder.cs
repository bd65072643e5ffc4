/*
 * Holds an Order together with a list of OrderItem entries, both in public fields.
 */
using System.Collections.Generic;
using MarketplaceWebServiceOrders.Model;

namespace TalneRio.Model
{
    public class MyOrder
    {
        public List<OrderItem> items;
        public Order order;

    }
}
