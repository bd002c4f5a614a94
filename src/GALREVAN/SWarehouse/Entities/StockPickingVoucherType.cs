/*
 * Lists the string codes for stock voucher types, the values StockInventory.VoucherType refers to.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALREVAN.SWarehouse.Entities
{
    public class StockPickingVoucherType
    {
        public const string SaleOrder = "SALE";
        public const string PurchaseOrder = "PURCHASE";
        public const string SaleOrderReverse = "SALE_REVERSE";
        public const string PurchaseOrderReverse = "PURCHASE_REVERSE";
        public const string TreeImport = "TREE_IMPORT";
        public const string TreeTransfer = "TREE_TRANSFER";
        public const string StockTransfer = "STOCK_TRANSFER";
        public const string TreeGrown = "TREE_GROWN";
        public const string TreeGrownReverse = "TREE_GROWN_REVERSE";
        /// <summary>
        /// Unlike the others this code is in mixed case, so any case-sensitive comparison needs
        /// this exact spelling.
        /// </summary>
        public const string TreeAdjustment = "Tree_ADJUSTMENT";
        public const string TreeReplacement = "TREE_REPLACEMENT";
    }
}
