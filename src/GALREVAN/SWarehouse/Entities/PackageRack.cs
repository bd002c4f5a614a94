/*
 * Maps one placement of a package to the PackageRacks table, tying a Package through PackageId to
 * a rack slot through RackAttributeId. RackId is an optional Guid with no foreign key or
 * navigation property. The constructor sets ApplicationId to the empty Guid.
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
    /// Vị trí kiện hàng
    /// </summary>
    [Table("PackageRacks")]
    public class PackageRack : BaseEntity
    {
        [Key]
        public Guid PackageRackId { get; set; }

        public Guid PackageId { get; set; }
        [ForeignKey("PackageId")]
        public Package Package { get; set; }

        /// <summary>
        /// Required link to the slot, a WarehouseRackAttribute, which carries its own RackId.
        /// </summary>
        public Guid RackAttributeId { get; set; }
        [ForeignKey("RackAttributeId")]
        public WarehouseRackAttribute WarehouseRackAttribute { get; set; }

        public Guid? RackId { get; set; }


        [Required]
        [MaxLength(256)]
        public string Code { get; set; }

        [MaxLength(512)]
        public string Name { get; set; }

        public string Description { get; set; }

        public int Status { get; set; }

        public string Detail { get; set; }

        public string Metadata { get; set; }

        public PackageRack()
        {
            ApplicationId = default(Guid);
        }
    }
}
