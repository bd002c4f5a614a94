using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Trạng thái phiếu nhập/xuất kho
    /// </summary>
    [Obsolete("Use StockStateEnum instead.")]
    public class StockPickingState
    {
        /// <summary>
        /// Nháp
        /// </summary>
        public const string DRAFT = "draft";
        /// <summary>
        /// Đã xác nhận
        /// </summary>
        public const string CONFIRMED = "confirmed";
        /// <summary>
        /// Chờ nhập/hoặc kiểm tra tồn hàng
        /// </summary>
        public const string ASSIGNED = "assigned";
        /// <summary>
        /// Hủy bỏ
        /// </summary>
        public const string CANCEL = "cancel";
        /// <summary>
        /// Hoàn thành
        /// </summary>
        public const string COMPLETED = "completed";
        /// <summary>
        /// Bị từ chối
        /// </summary>
        public const string REJECTED = "rejected";
        /// <summary>
        /// Đã đóng
        /// </summary>
        public const string CLOSED = "closed";
        /// <summary>
        /// Maps a picking state code to its display label. Comparison is exact and case-sensitive,
        /// so any other code, including null or a differently cased one, gives an empty string.
        /// </summary>
        public static string ToString(string code)
        {
            if (code == DRAFT)
            {
                return "Nháp";
            } else if (code == ASSIGNED)
            {
                return "Chờ";
            }
            else if (code == CONFIRMED)
            {
                return "Sẵn sàng";
            }
            else if (code == CANCEL)
            {
                return "Hủy bỏ";
            }
            else if (code == COMPLETED)
            {
                return "Hoàn thành";
            }
            else if (code == REJECTED)
            {
                return "Bị từ chối";
            }
            else if (code == CLOSED)
            {
                return "Đã đóng";
            }
            // Unknown, null and differently cased codes end here.
            return "";
        }
    }
}
