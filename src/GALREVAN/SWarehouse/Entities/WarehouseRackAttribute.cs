/*
 * Maps one slot of a rack to the WarehouseRackAttributes table, linked to its WarehouseRack
 * through RackId and addressed by Level and Number, plain integers with no range checks.
 * PackageRack rows point at a slot through RackAttributeId. The constructor sets ApplicationId to
 * the empty Guid.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Thộc tính đặt hàng trong kho
    /// </summary>
    [Table("WarehouseRackAttributes")]
    public class WarehouseRackAttribute : BaseEntity
    {
        [Key]
        public Guid RackAttributeId { get; set; }

        public Guid RackId { get; set; }
        [ForeignKey("RackId")]
        public WarehouseRack WarehouseRack { get; set; }

        [Required]
        [MaxLength(256)]
        public string Code { get; set; }

        public int Level { get; set; }

        public int Number { get; set; }

        public string Metadata { get; set; }

        public string Detail { get; set; }

        public bool IsActive { get; set; }

        public int? Status { get; set; }

        public WarehouseRackAttribute()
        {
            ApplicationId = default(Guid);
        }
    }
}
