using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Trạng thái chinh tiết của stock move
    /// </summary>
    [Obsolete("Use StockStateEnum instead.")]
    public class StockMoveLineState
    {
        /// <summary>
        /// partially_available
        /// </summary>
        public const string PARTIALLY_AVAILABLE = "partially_available";

        /// <summary>
        /// Chờ nhập/hoặc kiểm tra tồn hàng
        /// </summary>
        public const string ASSIGNED = "assigned";

        /// <summary>
        /// Hoàn thành
        /// </summary>
        public const string COMPLETED = "completed";
        /// <summary>
        /// Bị từ chối
        /// </summary>
        public const string REJECTED = "rejected";

        /// <summary>
        /// Maps a move line state code to its display label. Comparison is exact, so unknown or
        /// null codes give an empty string.
        /// </summary>
        public static string ToString(string code)
        {
            // Both PARTIALLY_AVAILABLE and ASSIGNED show the same label, so the label alone cannot
            // tell the two states apart.
            if (code == PARTIALLY_AVAILABLE)
            {
                return "Khả dụng";
            } else if (code == ASSIGNED)
            {
                return "Khả dụng";
            }
            else if (code == COMPLETED)
            {
                return "Hoàn thành";
            }
            else if (code == REJECTED)
            {
                return "Bị từ chối";
            }
            // Unknown or null codes end here.
            return "";
        }
    }
}
