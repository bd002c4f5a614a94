/*
 * Maps a stock-on-hand row linking an object and product template to a location, with its
 * reference, parent location and quantity; most ids sit beside a readable name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALREVAN.Metadata.Entities;

namespace GALREVAN.SWarehouse.Entities
{
    [Table("TreeStockOnHandExtend")]
    public class TreeStockOnHandExtend : BaseMetadataContentObjsEntity
    {
        [Key]
        public Guid Id { get; set; }

        public Guid LocationId { get; set; }
        public string LocationName { get; set; }

        public Guid ReferenceId { get; set; }
        public string Reference { get; set; }

        public Guid ObjectId { get; set; }
        public string ObjectName { get; set; }

        public string ParentPath { get; set; }

        /// <summary>
        /// Parent location is optional, unlike the required location, reference and object ids.
        /// </summary>
        public Guid? ParentLocationId { get; set; }
        public string ParentLocationName { get; set; }

        /// <summary>
        /// Nullable, so a row may record no quantity at all.
        /// </summary>
        public decimal? Quantity { get; set; }
        public Guid ProductTmpId { get; set; }
    }
}
