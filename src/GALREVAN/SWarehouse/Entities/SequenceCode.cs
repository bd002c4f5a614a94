using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Sequence keys used to number vouchers. The values are stored and looked up as text, so
    /// renaming a value separates it from any numbering already keyed under the old text.
    /// </summary>
    public class SequenceCode
    {
        public const string PURCHASE_ORDER = "purchase.order";

        public const string PURCHASE_REQUEST = "purchase.request";

        public const string SALE_ORDER = "sale.order";

        public const string STOCK_PICKING = "stock.picking";

        //NVL yêu cầu nhập
        public const string PURCHASE_ORDER_RECEIVE = "purchase.order.receive";

        //KH yêu cầu giao (xuất kho)
        public const string SALE_ORDER_DELIVERY = "sale.order.delivery";
        //Nhập kho
        public const string STOCK_INPUT = "stock.input";

        /// <summary>
        /// Sequence code
        /// Xuất kho (xuất kho, bán hàng)
        /// </summary>
        public const string STOCK_OUTPUT = "stock.output";
        /// <summary>
        /// Sequence code
        /// Xuất kho hàng hủy
        /// </summary>
        public const string STOCK_SCRAPPED = "stock.scrapped";

        /// <summary>
        /// Sequence code
        /// Xuất kho sản phẩm/hàng hóa trả lại
        /// </summary>
        public const string STOCK_OUTPUT_REVERSE = "stock.output.reverse";

        /// <summary>
        /// Sequence key for reversing a scrapped-goods issue.
        /// </summary>
        public const string STOCK_SCRAPPED_REVERSE = "stock.scrapped.reverse";
        /// <summary>
        /// Chuyển kho bãi
        /// </summary>
        public const string STOCK_INTERNAL_TRANSFER = "stock.internal.transfer";

        /// <summary>
        /// STOCK_REQUEST = stock.request
        /// </summary>
        public const string STOCK_REQUEST = "stock.request";

        /// <summary>
        /// Sequence key for reversing a purchase order receipt.
        /// </summary>
        public const string PURCHASE_ORDER_REVERSE = "purchase.order.reverse";

        /// <summary>
        /// Sequence key for reversing a sale order delivery.
        /// </summary>
        public const string SALE_ORDER_REVERSE = "sale.order.reverse";

        public const string TREE_IMPORT = "tree.import";

        /// <summary>
        /// Default tree code. Unlike the other members, this value is not dotted like the voucher
        /// keys.
        /// </summary>
        public const string DEFAUT_TREE_CODE = "cay.xanh";

        public const string TREE_INTERNAL_TRANSFER = "tree.internal.transfer";

        public const string TREE_GROWN = "tree.grown";

        public const string TREE_GROWN_REVERSE = "tree.grown.reverse";

        public const string TREE_ADJUSTMENT = "tree.adjustment";

        public const string TREE_REPLACEMENT = "tree.replacement";

    }
}
