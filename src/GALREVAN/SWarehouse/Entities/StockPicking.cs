using GALREVAN.Framework.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Phiếu nhập/xuất kho. TreePickingExtend shares its key.
    /// </summary>
    public class StockPicking : BaseEntity
    {
        [Key]
        public Guid Id { get; set; }
    }
}
