using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Trạng thái của stock move
    /// </summary>
    [Obsolete("Use StockStateEnum instead.")]
    public class StockMoveState
    {
        /// <summary>
        /// Đã xác nhận
        /// </summary>
        public const string CONFIRMED = "confirmed";

        /// <summary>
        /// Đã lập kế hoạch
        /// </summary>
        public const string PLANNED = "planned";

        /// <summary>
        /// Hoàn thành
        /// </summary>
        public const string COMPLETED = "completed";

    }
}
