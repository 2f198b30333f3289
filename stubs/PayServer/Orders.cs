// Stands in for the order books of the payment servers: every order starts unpaid; only the test
// hook (/_test/paid) marks one paid. Orders are keyed by the merchant's order number.
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace PayServer
{
    public class Order
    {
        public string OrderNo;
        /// <summary>
        /// The server's own trade number.
        /// </summary>
        public string TradeNo;
        public long AmountFen;
        public bool Paid;
        public bool Closed;
        public DateTime PayTime;
        public long RefundedFen;
    }

    public static class Orders
    {
        private static readonly ConcurrentDictionary<string, Order> orders = new ConcurrentDictionary<string, Order>();

        public static Order Get(string orderNo)
        {
            return orders.GetOrAdd(orderNo ?? "", no => new Order { OrderNo = no, TradeNo = DateTime.Now.ToString("yyyyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 12) });
        }

        /// <summary>
        /// By merchant order number or by the server's trade number; null when unknown.
        /// </summary>
        public static Order Find(string no)
        {
            Order order;
            if (string.IsNullOrEmpty(no))
                return null;
            return orders.TryGetValue(no, out order) ? order : orders.Values.FirstOrDefault(o => o.TradeNo == no);
        }

        /// <summary>
        /// Called by the test hook only.
        /// </summary>
        public static Order MarkPaid(string orderNo)
        {
            Order order = Get(orderNo);
            lock (order)
            {
                if (!order.Paid)
                {
                    order.Paid = true;
                    order.Closed = false;
                    order.PayTime = DateTime.Now;
                }
            }
            return order;
        }

        /// <summary>
        /// Books a refund against a paid order; false when unpaid or more than what is left.
        /// </summary>
        public static bool Refund(Order order, long fen)
        {
            lock (order)
            {
                if (!order.Paid || fen <= 0 || order.RefundedFen + fen > order.AmountFen)
                    return false;
                order.RefundedFen += fen;
                return true;
            }
        }

        public static long ToFen(string yuan)
        {
            decimal value;
            return decimal.TryParse(yuan, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value) ? (long)Math.Round(value * 100) : 0;
        }

        public static string ToYuan(long fen)
        {
            return (fen / 100m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
