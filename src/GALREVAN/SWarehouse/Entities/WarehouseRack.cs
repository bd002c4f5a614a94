/*
 * Maps a storage rack inside a warehouse to the WarehouseRacks table, tied to its Warehouse
 * through WarehouseId and exposed as WarehouseTbl. Rack slots, WarehouseRackAttribute rows, point
 * back here by RackId. Code, Name, Location and the three dimensions are required; the dimensions
 * are strings of at most 25 characters, not numbers. The constructor sets ApplicationId to the
 * empty Guid.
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
    /// Vị trí đặt hàng trong kho
    /// </summary>
    [Table("WarehouseRacks")]
    public class WarehouseRack : BaseEntity
    {
        [Key]
        public Guid RackId { get; set; }

        public Guid WarehouseId { get; set; }
        [ForeignKey("WarehouseId")]
        public Warehouse WarehouseTbl { get; set; }

        [Required]
        [MaxLength(256)]
        public string Code { get; set; }

        [Required]
        [MaxLength(512)]
        public string Name { get; set; }

        [MaxLength(1024)]
        public string Address { get; set; }

        public string Description { get; set; }

        [Required]
        [MaxLength(512)]
        public string Location { get; set; }

        [Required]
        [MaxLength(25)]
        public string Length { get; set; }

        [Required]
        [MaxLength(25)]
        public string Width { get; set; }

        [Required]
        [MaxLength(25)]
        public string Height { get; set; }

        public string Metadata { get; set; }

        public string Detail { get; set; }

        /// <summary>
        /// Optional; unlike Warehouse, no manager name is kept beside it here.
        /// </summary>
        public Guid? ManagerId { get; set; }

        public bool IsActive { get; set; }

        public int? Status { get; set; }

        public WarehouseRack()
        {
            ApplicationId = default(Guid);
        }
    }
}
